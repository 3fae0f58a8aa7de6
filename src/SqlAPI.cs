/*
 * Queries the log API for one observatory and a date, parses the reply as JSON and returns it, or
 * null if the request or parsing fails.
 */
using System;
using System.IO;
using System.Json;
using System.Net;
using System.Text;

namespace TalvaVik
{
    public static class SqlAPI
    {
        public static JsonValue SelectFromApi(DateTime maxdate, string observatory)
        {
            // The date's space becomes %20 so it fits in the query string; the observatory is
            // appended as given.
            var request = (HttpWebRequest)WebRequest.Create(new Uri(Memory.ApiLogs + "observatoire=" + observatory + "&date=" + maxdate.ToString("yyyy-MM-dd HH:mm:ss").Replace(" ", "%20")));
            request.ContentType = "application/json";
            request.Method = "GET";
            // Ten seconds, in milliseconds.
            request.Timeout = 10000;
            try
            {
                using (WebResponse response = request.GetResponse())
                {
                    //**Parse result
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    {
                        return JsonValue.Load(reader);
                    }
                }
            }
            catch(Exception)
            {
                // Timeouts, error HTTP statuses thrown as WebException and malformed JSON all end
                // here, so callers must check for null.
                return null;
            }
        }
    }
}
