/*
 * Holds the outcome of one HTTP call as three settable properties: whether it succeeded, the
 * response body text and an error message, with the class marked as a data contract.
 */
using System.Runtime.Serialization;
namespace NORDABEX.Framework
{
    // Define the API result structure
    [DataContract(Namespace = "http://NORDABEX/Framework")]
    public class ApiResult
    {
        public ApiResult()
        {
        }

        public ApiResult(bool success, string response, string errorMessage)
        {
            this.Success = success;
            this.Response = response;
            this.ErrorMessage = errorMessage;
        }

        public bool Success { get; set; }
        public string Response { get; set; }
        public string ErrorMessage { get; set; }


    }
}
