/*
 * Asks the cloud service to run the Bilant ActualizeazaFormule operation for one period, passing
 * tipEntitate, lunaAN, lunaBilant and isSituatieIntermediara as query parameters.
 * APIHelper.GetHttpRequestMessage builds the request, and if that succeeds CallAPI sends it under
 * a progress dialog. If the build fails, its message is returned and the endpoint is never
 * contacted.
 */
using IxmeRen.Cloud.API.Responses;

namespace IxmeRen.Cloud.API
{
    public static class Bilant
    {
        public static TaskResponse ActualizeazaFormule(APICredentials apiCredentials, string tipEntitate, string lunaAN, int lunaBilant, bool isSituatieIntermediara)
        {
            var APIController = "Bilant";
            var APIMethod = "ActualizeazaFormule";

            var parameters = new System.Collections.Generic.Dictionary<string, string>
            {
                { "tipEntitate", tipEntitate },
                { "lunaAN", lunaAN.ToString() },
                { "lunaBilant", lunaBilant.ToString() },
                { "isSituatieIntermediara", isSituatieIntermediara.ToString() },
            };

            var requestMessage = APIHelper.GetHttpRequestMessage(System.Net.Http.HttpMethod.Post, apiCredentials, APIController, APIMethod, parameters);
            if (!requestMessage.Success)
                return new TaskResponse() { Message = requestMessage.Message };
            else
                return APIHelper.CallAPI<object>(requestMessage.HttpRequestMessage, "Actualizare formule bilant.");
        }
    }
}
