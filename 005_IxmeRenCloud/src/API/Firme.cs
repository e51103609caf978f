/*
 * Wraps the "Firme" endpoints of a remote API in blocking static calls: upload a database file,
 * start a backup, restore from a local file, list backups, and download one backup to disk. Each
 * method builds an APICredentials from its four leading string arguments and asks
 * APIHelper.GetHttpRequestMessage for a request naming "Firme" and an action. If that step fails,
 * the method returns at once, carrying only its message. Otherwise it may attach a multipart file
 * body or query parameters, then passes the request and a short task label to APIHelper.CallAPI.
 * No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using IxmeRen.Cloud.API.Responses;
using System.IO;

namespace IxmeRen.Cloud.API
{
   public static class Firme
    {
        public static TaskResponse UploadFirma(string instanta, string cod_fiscal, string utilizator, string parola, string fisier)
        {
            APICredentials credentials = new APICredentials
            {
                InstanceID = instanta,
                CodFiscal = cod_fiscal,
                Email = utilizator,
                Parola = parola
            };

            // The request is built before the file is checked, so bad credentials are reported
            // even when the path is also wrong.
            var ret = APIHelper.GetHttpRequestMessage(HttpMethod.Post, credentials, "Firme", "UploadFirma", null);
            if (!ret.Success)
            {
                // Success keeps its default of false, so callers see a failure that carries only
                // the helper's message.
                return new TaskResponse() { Message = ret.Message };
            }

            FileInfo fi = new FileInfo(fisier);
            // A missing path becomes a failed response here rather than an exception from
            // ReadAllBytes below.
            if (!fi.Exists)
            {
                return new TaskResponse() { Message = "Fisierul nu exista!" };
            }
            string fileName = fi.Name;

            // The whole file is read into memory before sending, so very large databases cost
            // their full size in RAM.
            byte[] filedata = File.ReadAllBytes(fi.FullName);

            // The multipart boundary is set to a fixed string instead of a generated one, and
            // RestoreDatabase uses the same value.
            MultipartFormDataContent multiContent = new MultipartFormDataContent("----MyGreatBoundary");
            ByteArrayContent file_content = new ByteArrayContent(filedata);
            file_content.Headers.Add("Content-Type", "application/octet-stream");
            // The server sees the part under the form field name "fisier" with the local file name
            // only, without its directory.
            multiContent.Add(file_content, "fisier", fileName);
            ret.HttpRequestMessage.Content = multiContent;
            // CallAPI<object> is used because the server reply carries no data this method reads;
            // only its status and message reach the caller.
            return APIHelper.CallAPI<object>(ret.HttpRequestMessage, "Upload baza de date in web.");
        }

        public static TaskResponse BackupDatabase(string instanta, string cod_fiscal, string utilizator, string parola)
        {
            APICredentials credentials = new APICredentials
            {
                InstanceID = instanta,
                CodFiscal = cod_fiscal,
                Email = utilizator,
                Parola = parola
            };

            var ret = APIHelper.GetHttpRequestMessage(HttpMethod.Post, credentials, "Firme", "BackupDatabase", null);
            if (!ret.Success)
            {
                return new TaskResponse() { Message = ret.Message };
            }

            // No body is attached; the action name alone tells the server what to do.
            return APIHelper.CallAPI<object>(ret.HttpRequestMessage, "Backup baza de date.");
        }

        public static TaskResponse RestoreDatabase(string instanta, string cod_fiscal, string utilizator, string parola,string fisier)
        {
            APICredentials credentials = new APICredentials
            {
                InstanceID = instanta,
                CodFiscal = cod_fiscal,
                Email = utilizator,
                Parola = parola
            };

            var ret = APIHelper.GetHttpRequestMessage(HttpMethod.Post, credentials, "Firme", "RestoreDatabase", null);
            if (!ret.Success)
            {
                return new TaskResponse() { Message = ret.Message };
            }

            FileInfo fi = new FileInfo(fisier);
            if (!fi.Exists)
            {
                return new TaskResponse() { Message = "Fisierul nu exista!" };
            }
            // The backup to restore from goes as UploadFirma's database does, under the form field "fisier".
            MultipartFormDataContent multiContent = new MultipartFormDataContent("----MyGreatBoundary");
            ByteArrayContent file_content = new ByteArrayContent(File.ReadAllBytes(fi.FullName));
            file_content.Headers.Add("Content-Type", "application/octet-stream");
            multiContent.Add(file_content, "fisier", fi.Name);
            ret.HttpRequestMessage.Content = multiContent;

            return APIHelper.CallAPI<object>(ret.HttpRequestMessage, "Restore baza de date.");
        }


        public static TaskResponse<List<BackupFile>> GetBackupList(string instanta, string cod_fiscal, string utilizator, string parola)
        {
            TaskResponse<List<BackupFile>> ret = new TaskResponse<List<BackupFile>>();
            APICredentials credentials = new APICredentials
            {
                InstanceID = instanta,
                CodFiscal = cod_fiscal,
                Email = utilizator,
                Parola = parola
            };

            var hr = APIHelper.GetHttpRequestMessage(HttpMethod.Get, credentials, "Firme", "GetBackupList", null);
            if (!hr.Success)
            {
                ret.Message = hr.Message;
                return ret;
            }

            // The empty response created above is replaced, so its fields matter only on the
            // early-return path.
            ret = APIHelper.CallAPI<List<BackupFile>>(hr.HttpRequestMessage, "Citire salvari.");
            if (ret.Success)
            {
                // On success, Message is overwritten with one line per backup, shaped as
                // name;dd.MM.yyyy HH:mm:ss;size, for callers that read only text.
                ret.Message = string.Join(Environment.NewLine, ret.Data.Select(t => t.FileName + ";" + t.Date.ToString("dd.MM.yyyy HH:mm:ss") + ";" + t.Size.ToString()));
            }

            return ret;
        }

        public static TaskResponse<byte[]> DownloadBackup(string instanta, string cod_fiscal, string utilizator, string parola,string backupFile,string destinationFile)
        {
            TaskResponse<byte[]> ret = new TaskResponse<byte[]>();
            APICredentials credentials = new APICredentials
            {
                InstanceID = instanta,
                CodFiscal = cod_fiscal,
                Email = utilizator,
                Parola = parola
            };

            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // The backup is picked by its server-side name, as listed in the FileName of
            // GetBackupList's results.
            parameters.Add("fileName", backupFile);

            var hr = APIHelper.GetHttpRequestMessage(HttpMethod.Get, credentials, "Firme", "DownloadBackup", parameters);
            if (!hr.Success)
            {
                ret.Message = hr.Message;
                return ret;
            }

            ret = APIHelper.CallAPI<byte[]>(hr.HttpRequestMessage, "Descarcare fisier.");
            if (ret.Success)
            {
                try
                {
                    // WriteAllBytes creates the file or overwrites an existing one at
                    // destinationFile.
                    File.WriteAllBytes(destinationFile, ret.Data);
                }
                catch (Exception ex)
                {
                    // A failed disk write turns a successful download into a failure, but Data
                    // still holds the downloaded bytes.
                    ret.Success = false;
                    ret.Message = ex.Message;
                }
            }

            return ret;
        }
    }
}
