/*
 * Checks that the Tauth binding's error objects each get a Java peer, and that each error event
 * args type hands back through P0 the very object it was built with.
 */
using Com.Tencent.Open.Utils;
using Com.Tencent.Tauth;
using ErrorEventArgs = Com.Tencent.Tauth.ErrorEventArgs;
using Xunit;

namespace Tests;

public class TauthTests {
	[Fact]
	public void EachEventArgsHandsItsHandlerTheVeryObjectItWasGiven ()
	{
		var error = new UiError (110, "Login failed", "cancelled");
		var network = new HttpUtils.NetworkUnavailableException ("offline");
		var timeout = new Java.Net.SocketTimeoutException ("slow");
		var unknown = new Java.Lang.Exception ("boom");
		// A non-zero Handle means the Java object exists.
		foreach (var made in new Java.Lang.Object [] { error, network, timeout, unknown })
			Assert.NotEqual (IntPtr.Zero, made.Handle);

		object? seen = null;
		// Invoked the way a subscribed event handler would be.
		EventHandler<ErrorEventArgs> onError = (_, e) => seen = e.P0;
		onError (this, new ErrorEventArgs (error));
		Assert.Same (error, seen);
		Assert.Same (network, new NetworkUnavailableExceptionEventArgs (network).P0);
		Assert.Same (timeout, new SocketTimeoutExceptionEventArgs (timeout).P0);
		Assert.Same (unknown, new UnknowExceptionEventArgs (unknown).P0);
	}
}
