/*
 * Uploads files by multipart POST with RestSharp and reports the result through a UserWeb.cbEvent
 * callback. The 头像 overloads build one file part named head, from either a stream or a file path,
 * and pass an empty value collection to UploadFiles. UploadFiles adds all values and files to a
 * single request and sends it asynchronously. The callback gets true and the body on HTTP 200;
 * otherwise it gets false and null.
 */
using System.Collections.Generic;  
using RestSharp;  
using LitJson;
using System.IO;
using System.Collections.Specialized;
using Com.cn.TormeNex.WEB;
  
namespace Com.cn.TormeNex  
{  
    /// <summary>  
    /// 上传到第三方的文件类  
    /// </summary>  

    public class UploadFile
    {
        public UploadFile()
        {
            // Defaults to the generic binary type, which callers override; 头像, for example, sets
            // image/jpeg.
            ContentType = "application/octet-stream";
        }
        public string Name { get; set; }
        public string Filename { get; set; }
        public string ContentType { get; set; }
        public Stream Stream { get; set; }
    }  
  
    /// <summary>  
    /// http上传类  
    /// </summary>  
    public class RestSharpWebClient
    {
        public static void 头像(string url,Stream stream1, UserWeb.cbEvent callbacke)
        {
            var files = new[]
            {
                new UploadFile
                    {
                        Name = "head",
                        Filename = "user.jpg",
                        ContentType = "image/jpeg",
                        Stream = stream1 ,
                    }
            };

            var values = new NameValueCollection
                {
                   
                };
            UploadFiles(url, files, values,callbacke);
        }

        public static void 头像(string url, string filepath, UserWeb.cbEvent callbacke)
        {
            var files = new[]
            {
                new UploadFile
                    {
                        Name = "head",
                        Filename = filepath,
                        ContentType = "image/jpeg",
                        Stream = null ,
                    }
            };

            var values = new NameValueCollection
                {
                   
                };
            UploadFiles(url, files, values,callbacke);
        }

        public static void UploadFiles(string address, IEnumerable<UploadFile> files, NameValueCollection values,
            UserWeb.cbEvent callbacke)
        {
            var client = new RestClient(address);
            var request = new RestRequest(Method.POST);
            // Each form value becomes a request parameter. With the empty collection from 头像, this
            // loop adds nothing.
            foreach (string key in values.Keys)
            {
                request.AddParameter(key, values[key]);
            }

            foreach (var file in files)
            {
                // Stream-backed files are read fully into memory. For path-backed files RestSharp
                // reads from disk, using Filename as the path.
                if (file.Stream != null)
                {
                    // The buffer size comes from Stream.Length, so the stream must be seekable and
                    // positioned at its start for the whole content to be sent.
                    byte[] arr = new byte[file.Stream.Length];
                    file.Stream.Read(arr, 0, arr.Length);
                    request.AddFile(file.Name, arr, file.Filename, file.ContentType);
                }
                else
                {
                    request.AddFile(file.Name, file.Filename);
                }
            }

         // ExecuteAsync returns at once and the lambda runs when the response arrives. Only status
         // 200 counts as success, so other 2xx codes report false.
         client.ExecuteAsync(request, response =>
         {
             if (response.StatusCode == System.Net.HttpStatusCode.OK)
             {
                 if (callbacke != null)
                 {
                    
                     callbacke(true, response.Content);
                 }
             }
             else
             {
                 if (callbacke != null)
                 {
                     callbacke(false, null );
                 }
             }
         });
        }
    }

}  
