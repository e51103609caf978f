/*
 * Sends cloud API calls in two stages. GetJobInfo first trades the account credentials for a job
 * URL and an operation token. GetHttpRequestMessage then builds a request to the returned host
 * carrying the token and CodFiscal headers, and CallAPI sends it while a modal progress form
 * blocks the caller. Callers must build the message with GetHttpRequestMessage and then pass it to
 * CallAPI. Every outcome, failures included, comes back as a TaskResponse whose Message holds the
 * error text rather than as a thrown exception.
 */
using ControlLibrary2015;
using ControlLibrary2015.Forms;
using Newtonsoft.Json;
using IxmeRen.Cloud.API.Responses;
using IxmeRen.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using MessageBox = System.Windows.Forms.MessageBox;

namespace IxmeRen.Cloud.API
{
    public static class APIHelper
    {
        /// <summary>
        /// Snake-case JSON reply of GetJobInfo: URL is the base address that later calls go to, and
        /// Token is the per-operation header value.
        /// </summary>
        internal class TaskResponseUploadInfo : TaskResponse
        {
            public string URL { get; set; }
            public string Token { get; set; }
        }

        /// <summary>
        /// Makes one blocking POST per call, with everything in the query string and no body. Any
        /// exception, including the 20-second timeout or an error status raised by GetResponse,
        /// only sets Message on the fresh result, so callers must check Success.
        /// </summary>
        private static TaskResponseUploadInfo GetJobInfo(APICredentials apiCredentials, string endPoint)
        {
            TaskResponseUploadInfo tResult = new TaskResponseUploadInfo();
            try
            {

                string responseString = "";
                // Credential values are URL-encoded, and the email is lowercased first so its
                // letter case does not matter; the operation name is passed as given.
                var values = new Dictionary<string, string>
                  {
                      { "instanceID", System.Web.HttpUtility.UrlEncode(apiCredentials.InstanceID) },
                      { "email", System.Web.HttpUtility.UrlEncode(apiCredentials.Email.ToLower()) },
                      { "password", System.Web.HttpUtility.UrlEncode(apiCredentials.Parola) },
                      { "operation", endPoint }
                  };

                // The IXMEREN_CLOUD_WEB_URL environment variable replaces the built-in base
                // address, and it must end with a slash because the path is appended directly.
                string uploadUrl = (Environment.GetEnvironmentVariable("IXMEREN_CLOUD_WEB_URL") ?? @"https://web.vendor.example/") + "api/Instances/GetJobInfo?";

                bool isDebug = System.IO.File.Exists("debug_ixmeren.txt");

                System.Net.HttpWebRequest webRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(uploadUrl + string.Join("&", values.Select(p => p.Key + "=" + p.Value.ToString())));
                webRequest.ProtocolVersion = System.Net.HttpVersion.Version11;
                webRequest.Accept = "application/json";
                webRequest.Method = "POST";
                webRequest.Timeout = 20000;

                System.IO.StreamReader reader = new System.IO.StreamReader(webRequest.GetResponse().GetResponseStream());
                responseString = reader.ReadToEnd();
                reader.Close();

                // Snake-case naming maps JSON keys such as url and token onto the URL and Token
                // properties.
                var settings = new JsonSerializerSettings { ContractResolver = new Newtonsoft.Json.Serialization.DefaultContractResolver { NamingStrategy = new Newtonsoft.Json.Serialization.SnakeCaseNamingStrategy() } };
                tResult = JsonConvert.DeserializeObject<TaskResponseUploadInfo>(responseString, settings);
            }
            catch (Exception ex)
            {
                tResult.Message = ex.Message;
            }

            return tResult;
        }

        public class TaskResponseHttpRequestMessage : TaskResponse
        {
            public HttpRequestMessage HttpRequestMessage { get; set; }
        }

        /// <summary>
        /// Builds the request for controllerName/endPoint but does not send it. Each call costs one
        /// GetJobInfo round trip, and if that fails the result holds no request message, only the
        /// job error text.
        /// </summary>
        public static TaskResponseHttpRequestMessage GetHttpRequestMessage(
            HttpMethod httpMethod,
            APICredentials apiCredentials,
            string controllerName,
            string endPoint,
            Dictionary<string, string> parameters = null)
        {
            TaskResponseHttpRequestMessage tResult = new TaskResponseHttpRequestMessage();

            var jobInfo = GetJobInfo(apiCredentials, endPoint);

            if(!jobInfo.Success)
            {
                tResult.Message = jobInfo.Message;
                return tResult;
            }    

            // Trailing slashes are trimmed so exactly one slash joins host and path; a URL ending
            // in a slash plus Bilant and ActualizeazaFormule gives
            // .../api/v20220822/Bilant/ActualizeazaFormule.
            var webUrl = new Uri(jobInfo.URL.TrimEnd('/') + @"/api/v20220822/" + controllerName + "/" + endPoint);

            tResult.HttpRequestMessage = new HttpRequestMessage(httpMethod, webUrl);
            tResult.HttpRequestMessage.Headers.Add("X-Saga-Custom-Operation-Token", jobInfo.Token);
            tResult.HttpRequestMessage.Headers.Add("X-Saga-Cod-Fiscal", apiCredentials.CodFiscal);
            // Turning off Expect: 100-continue makes the client send any body at once instead of
            // waiting for an interim reply.
            tResult.HttpRequestMessage.Headers.ExpectContinue = false;

            // Parameters are appended unencoded in enumeration order, e.g. tipEntitate=X then
            // lunaAN=Y gives ?tipEntitate=X&lunaAN=Y. A null or empty dictionary leaves the URI
            // unchanged.
            if(parameters != null && parameters.Count > 0)
                tResult.HttpRequestMessage.RequestUri = new Uri(tResult.HttpRequestMessage.RequestUri.AbsoluteUri + "?" + string.Join("&", parameters.Select(p => p.Key + "=" + p.Value.ToString())));

            tResult.Success = true;

            return tResult;
        }

        /// <summary>
        /// Must run on a UI thread: ShowDialog blocks here while pumping messages, and the Shown
        /// handler sends the request and closes the dialog by setting DialogResult. The tResult
        /// that handler stored is then returned.
        /// </summary>
        public static TaskResponse<T> CallAPI<T>(HttpRequestMessage requestMessage, string message) where T: class
        {
            HttpClient httpClient;
            CancellationTokenSource tokenSource;
            HttpResponseMessage httpResponse;
            
            Form_Progress frmProgress;
            UserControl_SimpleWait uc_progress;

            TaskResponse<T> tResult;

            string responseString = "";

            tResult = new TaskResponse<T>();

            frmProgress = new Form_Progress();
            frmProgress.Text = "";
            
            tokenSource = new CancellationTokenSource();
            uc_progress = new UserControl_SimpleWait(tokenSource, message);
            uc_progress.Height = 60;
            frmProgress.AddControl(uc_progress);

            // The timeout is infinite, so a slow call can only be stopped through the token source
            // handed to the wait control.
            httpClient = new HttpClient();
            httpClient.Timeout = Timeout.InfiniteTimeSpan;
            httpResponse = null;
            responseString = "";

            // The request starts only once the form is shown, so the dialog stays visible for the
            // whole call. The handler reassigns tResult, which the code after ShowDialog reads.
            frmProgress.Shown += async (sender, e) =>
            {
                try
                {
                    // ResponseHeadersRead returns as soon as headers arrive, so the body is read
                    // below while the form is still open.
                    httpResponse = await httpClient.SendAsync(requestMessage, HttpCompletionOption.ResponseHeadersRead, tokenSource.Token);
                    frmProgress?.Invoke(new Action(() => { uc_progress.vistaButton_Cancel.Text = "Inchide"; }));

                    // A Content-Disposition header with a file name marks a file download. The raw
                    // bytes become Data after Convert.ChangeType to T, and any conversion failure
                    // is recorded as the message.
                    if (httpResponse.Content.Headers.Contains("Content-Disposition") && !Functions.IsNullOrEmpty(httpResponse.Content.Headers.ContentDisposition.FileName))
                    {
                        try
                        {
                            byte[] bResult;

                            bResult = await httpResponse.Content.ReadAsByteArrayAsync();
                            tResult.Data = (T)Convert.ChangeType(bResult, typeof(T));

                            tResult.Success = true;
                        }
                        catch (Exception ex)
                        {
                            tResult = new TaskResponse<T>();
                            tResult.Success = false;
                            tResult.Message = Functions.GetFullErrorMessage(ex, false);
                        }
                    }
                    else
                    {
                        try
                        {
                            responseString = await httpResponse.Content.ReadAsStringAsync();
                        }
                        catch (Exception ex)
                        {
                            Functions.AddToLogAsync("IxmeRenLog.txt", Functions.GetFullErrorMessage(ex, true));
                            tResult.Success = false;
                            tResult.Message = Functions.GetFullErrorMessage(ex, false);
                            responseString = "";
                        }

                        // A non-empty body is expected to be a whole TaskResponse<T> in snake
                        // case, so Success and Message come from the server. A JSON null body
                        // yields a null tResult, which is handled after the dialog closes.
                        if (!Functions.IsNullOrEmpty(responseString))
                        {
                            try
                            {
                                var settings = new JsonSerializerSettings { ContractResolver = new Newtonsoft.Json.Serialization.DefaultContractResolver { NamingStrategy = new Newtonsoft.Json.Serialization.SnakeCaseNamingStrategy() } };
                                tResult = JsonConvert.DeserializeObject<TaskResponse<T>>(responseString, settings);
                            }
                            catch (Exception ex)
                            {
                                tResult = new TaskResponse<T>();
                                tResult.Success = false;
                                tResult.Message = Functions.GetFullErrorMessage(ex, false);
                            }
                        }
                        // When nothing set a message, the HTTP status is used instead; e.g. a 500
                        // reply gives InternalServerError followed by the retry text.
                        if (!tResult.Success && Functions.IsNullOrEmpty(tResult.Message))
                            tResult.Message = httpResponse.StatusCode.ToString() + ". Reincercati mai tarziu.";
                    }

                    frmProgress?.Invoke(new Action(() => { frmProgress.DialogResult = DialogResult.OK; }));
                }
                catch (TaskCanceledException)
                {
                    tResult = new TaskResponse<T>();
                    tResult.Message = "Operatia a fost anulata!";
                }
                catch (Exception ex)
                {
                    tResult = new TaskResponse<T>();
                    // Other failures keep any body text already read, appended on a new line after
                    // the error message.
                    tResult.Message = Functions.GetFullErrorMessage(ex, false) + (Functions.IsNullOrEmpty(responseString) ? "" : (Environment.NewLine + responseString));
                    frmProgress?.Invoke(new Action(() => { frmProgress.DialogResult = DialogResult.OK; }));
                }
                finally
                {
                    // The response is disposed on every path, after its content has been read.
                    httpResponse?.Dispose();
                }
            };

            frmProgress.ShowDialog();
            frmProgress?.Dispose();
            frmProgress = null;

            // Covers a JSON null body, the only shown way tResult can end up null here.
            if (tResult == null)
            {
                tResult = new TaskResponse<T>();
                tResult.Message = "A aparut o eroare necunoscuta. Reincercati mai tarziu.";
            }

            return tResult;
        }

    }
}
