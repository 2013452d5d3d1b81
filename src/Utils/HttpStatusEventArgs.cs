/*
 * Event arguments carrying an HTTP response; StatusCode reads straight from it, so a null response
 * throws on access.
 */
using System;
using System.Net;
using System.Net.Http;

namespace GIS.Utils
{
    public class HttpStatusEventArgs : EventArgs
    {
        public HttpResponseMessage Response { get; }

        public HttpStatusEventArgs(HttpResponseMessage response)
        {
            Response = response;
        }

        public HttpStatusCode StatusCode => Response.StatusCode;
    }
}
