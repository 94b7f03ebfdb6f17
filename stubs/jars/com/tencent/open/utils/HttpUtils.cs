// Stand-in replacement of the Java classes com.tencent.open.utils.HttpUtils and HttpUtils$NetworkUnavailableException, written from the bindings.
namespace com.tencent.open.utils {

	public static class HttpUtils {
		public class NetworkUnavailableException : System.Exception {
			public NetworkUnavailableException (string? message) : base (message) {}
		}
	}
}
