namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// Builds the request model of an item
    /// </summary>
    public class Factory : IFactory
    {
        public RequestModel GetRequestModel(string internalIdentifier)
        {
            return new RequestModel { InternalIdentifier = internalIdentifier };
        }
    }
}
