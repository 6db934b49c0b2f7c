/*
 * Exception that carries a Response object, so the code that catches it can inspect the whole
 * reply.
 */
using System;

namespace WcfServiceLibrary
{
    public class ResponseException : Exception
    {
        public Response Response { get; set; }
        public ResponseException(Response response)
        {
            this.Response = response;
        }
    }
}
