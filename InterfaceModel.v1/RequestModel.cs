namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// Request model carrying the item's identifier
    /// </summary>
    public class RequestModel
    {
        public string InternalIdentifier { get; set; }
    }
}
