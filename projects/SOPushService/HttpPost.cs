/*
 * Sends a form-encoded POST to a URI and returns the trimmed response body as a string, or null
 * when a caught step fails. Each stage (creating the request, encoding the body, writing it,
 * reading the reply) has its own try block that prints the exception message to the console.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;

namespace SOPushService
{
    public class HttpPost
    {

        public static string Post(string uri, string parameters)
        {
            WebRequest webRequest;
            byte[] bs;

            try
            {
                webRequest = WebRequest.Create(uri);
                webRequest.ContentType = "application/x-www-form-urlencoded";
                webRequest.Method = "POST";
            }
            catch (Exception e)
            {
                Console.WriteLine("Post Error:" + e.Message);
                return null;
            }
            // Encode the parameters as form data:
            try
            {
                bs = Encoding.UTF8.GetBytes(parameters);
            }
            catch (Exception e)
            {
                Console.WriteLine("Post Error:" + e.Message);
                return null;
            }

            // Send the request to the server:
            Stream requestStream = null;
            try
            {
                // ContentLength must be set before GetRequestStream, and it counts UTF-8 bytes
                // rather than characters.
                webRequest.ContentLength = bs.Length;
                requestStream = webRequest.GetRequestStream();
                requestStream.Write(bs, 0, bs.Length);
            }
            catch (WebException e)
            {
                // A WebException while writing is only printed; execution still continues on to
                // request the response.
                Console.WriteLine("Post Error:" + e.Message);
            }
            finally
            {
                // Closing the request stream finishes the body before GetResponse is called.
                if (requestStream != null)
                    requestStream.Close();
            }

            // Get the response from the server:
            WebResponse webResponse;
            StreamReader sr;

            try
            {
                webResponse = webRequest.GetResponse();
                if (webResponse == null)
                    return null;
                // The response and its reader are both disposed once the body is read, including
                // on the return.
                using (webResponse)
                using (sr = new StreamReader(webResponse.GetResponseStream()))
                {
                    return sr.ReadToEnd().Trim();
                }
            }
            catch (WebException e)
            {
                Console.WriteLine("Post Error:" + e.Message);
            }

            // Reached only after a WebException while getting or reading the response.
            return null;
        }
    }
}
