/*
 * Fetches a URL with an HTTP GET and returns the response body as text, with surrounding JSON
 * array brackets stripped.
 */
using System;
using System.Net;
using System.IO;


namespace EvaNu
{
    class API
    {
        public String ObtenerJson(String url)
        {
            // Stays empty when no stream is returned; the final trim removes every leading '[' and
            // trailing ']', so "[{...}]" becomes "{...}".
            string app_json = String.Empty;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";

            //Obtiene la respuesta del servidor
            using (HttpWebResponse res = (HttpWebResponse)request.GetResponse())
            {
                // Only 200 passes; GetResponse itself throws WebException for error statuses, so
                // this catches other non-OK success codes.
                if (res.StatusCode != HttpStatusCode.OK)
                {
                    throw new ApplicationException("Error " + res.StatusCode);
                }
                using (Stream dataStreamResponse = res.GetResponseStream())
                {
                    if (dataStreamResponse != null)
                    {
                        using (StreamReader sr = new StreamReader(dataStreamResponse))
                        {
                            app_json = sr.ReadToEnd();
                        }
                    }
                }
            }
            //retornar la respuesta en formato Json, sin los corchetes de la lista que la envuelve
            return app_json.Trim().TrimStart('[').TrimEnd(']');
        }

    }
}
