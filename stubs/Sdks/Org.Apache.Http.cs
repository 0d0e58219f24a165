// Stand-in for the Android platform's legacy Apache HTTP exception (Org.Apache.Http.Conn.ConnectTimeoutException),
// kept with the SDK stand-ins because only the QQ SDK's IRequestListener names it.
namespace Org.Apache.Http.Conn
{
    public class ConnectTimeoutException : Java.IO.IOException
    {
    }
}
