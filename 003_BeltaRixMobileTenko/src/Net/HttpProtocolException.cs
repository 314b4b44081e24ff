/*
 * An exception that carries the request URI and the HTTP status code along with the message, and
 * keeps both through binary serialization. GetObjectData writes them under the keys "Uri" and
 * "HttpStatusCode", and the protected constructor reads the same keys back, so any rename must be
 * made in both places.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Net;

namespace BeltaRix.MobileTenko.Net
{
    [Serializable]
    public class HttpProtocolException : Exception
    {
        public HttpProtocolException(string message, Uri uri, HttpStatusCode statusCode)
            : base(message)
        {
            Uri = uri;
            HttpStatusCode = statusCode;
        }
        
        public HttpProtocolException(string message, Uri uri, HttpStatusCode statusCode, Exception innerException) 
            : base(message, innerException)
        {
            Uri = uri;
            HttpStatusCode = statusCode;
        }

        protected HttpProtocolException(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        {
            Uri = (Uri)info.GetValue("Uri", typeof(Uri));
            // The status code is stored as a plain int in GetObjectData, so it is read with
            // GetInt32 and cast back to the enum.
            HttpStatusCode = (HttpStatusCode)info.GetInt32("HttpStatusCode");
        }

        public Uri Uri { get; }
        public HttpStatusCode HttpStatusCode { get; }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Uri", Uri, typeof(Uri));
            info.AddValue("HttpStatusCode", (int)HttpStatusCode);
        }
    }
}
