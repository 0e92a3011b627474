namespace ToHex
{
    /// <summary>
    /// 中文转十六进制。The forum code creates one and calls nothing on it.
    /// </summary>
    public class ChineseToHex
    {
    }
}
