/*
 * Sends HTTP requests and returns the reply body as text, and separately cuts a substring out from
 * between two markers in a string. The Post overload that takes data and PostVer2 follow the same
 * path: they encode the body as UTF-8, send it as a form-urlencoded POST, read the whole response,
 * close the response objects, and return the trimmed text with "\r\n" appended. In both, any
 * exception is caught and produces "\r\n" alone. The url-only Post and LoadURLContent have no
 * outer catch, so their network errors reach the caller.
 */
using System;
using System.Text;
using System.IO;
using System.Data;
using System.Net;

namespace HeThong.SMS
{
    public class VResponseHandler
    {
        public VResponseHandler()
        {
        }

        /// <summary>
        /// Uses a two-second timeout. A failure anywhere leaves responseFromServer null and returns
        /// "\r\n", and an empty or whitespace-only body also trims to "\r\n", so callers cannot
        /// tell the two apart by content.
        /// </summary>
        public static string Post(string url, string data)
        {
            string responseFromServer = null;

            try
            {
                byte[] byteArray = Encoding.UTF8.GetBytes(data);

                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = "POST";
                httpWebRequest.ContentType = "application/x-www-form-urlencoded";
                // ContentLength must be the byte count of the UTF-8 encoding, not the character
                // count; for example "a=ă" is 3 characters but 4 bytes.
                httpWebRequest.ContentLength = byteArray.Length;
                httpWebRequest.Timeout = 2000;
                
                Stream stream = httpWebRequest.GetRequestStream();
                stream.Write(byteArray, 0, byteArray.Length);
                stream.Close();

                HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                Stream StreamRoneen = httpWebResponse.GetResponseStream();
                StreamReader streamReader = new StreamReader(StreamRoneen);
                responseFromServer = streamReader.ReadToEnd();

                // Errors while closing are swallowed so that a body already read is still
                // returned.
                try
                {
                    httpWebResponse.Close();
                    StreamRoneen.Close();
                    streamReader.Close();
                }
                catch (Exception)
                {
                    // nothing
                }
            }
            catch (System.Exception)
            {
            }

            return responseFromServer == null ? "\r\n" : responseFromServer.Trim() + "\r\n";
        }

        /// <summary>
        /// Posts with no body and a two-second timeout. Because there is no outer try, timeouts and
        /// HTTP error statuses surface as exceptions instead of the "\r\n" result of the other
        /// overload.
        /// </summary>
        public static string Post(string url)
        {
            string responseFromServer = null;
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            httpWebRequest.Method = "POST";
            httpWebRequest.Timeout = 2000;
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            Stream StreamRoneen = httpWebResponse.GetResponseStream();
            StreamReader streamReader = new StreamReader(StreamRoneen);
            responseFromServer = streamReader.ReadToEnd();

            try
            {
                httpWebResponse.Close();
                StreamRoneen.Close();
                streamReader.Close();
            }
            catch (Exception)
            {
                // nothing
            }

            return responseFromServer.Trim() + "\r\n";
        }

        /// <summary>
        /// Same request flow and failure result as the first Post overload, but the timeout is 30
        /// seconds.
        /// </summary>
        public static string PostVer2(string url, string data)
        {
            object objectLock = new object();
            lock (objectLock)
            {
                string responseFromServer = null;

                try
                {
                    byte[] byteArray = Encoding.UTF8.GetBytes(data);

                    HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                    httpWebRequest.Method = "POST";
                    httpWebRequest.ContentType = "application/x-www-form-urlencoded";
                    httpWebRequest.ContentLength = byteArray.Length;
                    httpWebRequest.Timeout = 30000;

                    Stream stream = httpWebRequest.GetRequestStream();
                    stream.Write(byteArray, 0, byteArray.Length);
                    stream.Close();

                    HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                    Stream StreamRoneen = httpWebResponse.GetResponseStream();
                    StreamReader streamReader = new StreamReader(StreamRoneen);
                    responseFromServer = streamReader.ReadToEnd();

                    try
                    {
                        httpWebResponse.Close();
                        StreamRoneen.Close();
                        streamReader.Close();
                    }
                    catch (Exception)
                    {
                        // nothing
                    }
                }
                catch (System.Exception)
                {
                }

                return responseFromServer == null ? "\r\n" : responseFromServer.Trim() + "\r\n";
            }
        }

        /// <summary>
        /// Downloads with WebClient and decodes the bytes as UTF-8 whatever charset the server
        /// declares. Download errors are not caught.
        /// </summary>
        public static string LoadURLContent(string url)
        {
            WebClient w = new WebClient();

            byte[] bytResult = w.DownloadData(url);
            UTF8Encoding utf = new UTF8Encoding();

            string data = utf.GetString(bytResult);

            return data;
        }
    }

    public class XmlUtil
    {
        public XmlUtil()
        {
        }

        /// <summary>
        /// Finds the first openTag and the first closeTag anywhere in the string. For example, with
        /// xml "&lt;a&gt;12&lt;/a&gt;", openTag "&lt;a&gt;" and closeTag "&lt;/a&gt;": openIndex is
        /// 0, start is 3, end is 5, and the result is "12". If closeTag is missing (end is -1),
        /// comes before start, or xml is null, the failing call is caught and the method returns an
        /// empty string, the same as when openTag is absent.
        /// </summary>
        public static string getValue(string xml, string openTag, string closeTag)
        {
            try
            {
                int openIndex = xml.IndexOf(openTag);
                if (openIndex < 0)
                {
                    return string.Empty;
                }
                int openLength = openTag.Length;
                int start = openIndex + openLength;
                int end = xml.IndexOf(closeTag);
                return xml.Substring(start, end - start);
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
