namespace Data
{
    /// <summary>
    /// サービス情報
    /// </summary>
    public class ServiceInfo
    {
    }
}
