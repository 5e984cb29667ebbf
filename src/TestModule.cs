using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using ExternalIntegration.InterfaceModel.v1;
using ExternalIntegration.InterfaceModule;
namespace ExternalIntegration.TestModule
{
    /// <summary>
    /// Sample implementation of a module interface
    /// </summary>
    public class TestModule : IModule
    {
        #region Constants

        /// <summary>
        /// Key of the result response header data
        /// </summary>
        public const string RESULT_RESPONSE_KEY = "Response";
        /// <summary>
        /// Key of the result response date header data
        /// </summary>
        public const string RESULT_RESPONSEDATE_KEY = "ResponseDate";
        /// <summary>
        /// Message error for not valida response from web service
        /// </summary>
        public const string ERROR_NOT_VALID_RESPONSE = "The endpoint didn't return a valid response.";

        #endregion

        #region IModule

        public IModuleIntegrationResult Execute(PlatformExternalItem item, ExternalIntegrationSettings settings)
        {
            // create result instacia and set default values
            IModuleIntegrationResult result = new IntegrationResult();
            // Success starts false so every path that does not reach the end of the success block,
            // including any exception, reports failure.
            result.Success = false;
            // Any exception in loading the interface, the request or reading the body ends up as
            // the error message, as the full text of ex.ToString() with its stack trace.
            try
            {
                // Create Interface
                IFactory iFactory = InterfaceModuleHelper.CreateInterface<IFactory>(settings.InterfaceModelsPath, settings.InterfaceModelsName);

                // Create Request Model
                var requestModel = iFactory.GetRequestModel(item.InternalIdentifier);

                //Submit Request verb
                WebRequest request = WebRequest.Create("http://ip.jsontest.com/");
                // GetResponse throws a WebException for failed connections and error status codes,
                // so those land in the catch below.
                WebResponse response = request.GetResponse();
                string responseValue = null;
                using (Stream stream = response.GetResponseStream())
                {
                    StreamReader reader = new StreamReader(stream);
                    // The whole body is read as text; an empty body is treated as not valid below.
                    responseValue = reader.ReadToEnd();
                }

                #region Result for success
                // check response value
                if (!string.IsNullOrEmpty(responseValue))
                {
                    // create data items if null
                    if (result.Data == null)
                    {
                        // Data may come back null from a new result, so it is created before
                        // adding.
                        result.Data = new Dictionary<string, object>();
                    }
                    // add output data for keys
                    result.Data.Add(RESULT_RESPONSE_KEY, responseValue);
                    // The time is taken in UTC. Add throws on a duplicate key, which would leave
                    // Success false.
                    result.Data.Add(RESULT_RESPONSEDATE_KEY, DateTime.UtcNow);
                    // Success is set only after both data entries were added.
                    result.Success = true;
                }
                else
                {
                    // new error setup for not valid
                    result.ErrorMessage = ERROR_NOT_VALID_RESPONSE;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // new error setup for exception 
                result.ErrorMessage = ex.ToString();
            }
            return result;
        }
        #endregion
    }
}
