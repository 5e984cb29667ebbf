namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// Factory of request models
    /// </summary>
    public interface IFactory
    {
        RequestModel GetRequestModel(string internalIdentifier);
    }
}
