/*
 * Wraps a Java SocketTimeoutException as EventArgs so handlers can read it through P0.
 */
using System;

namespace Com.Tencent.Tauth
{
	public class SocketTimeoutExceptionEventArgs : global::System.EventArgs
	{

		Java.Net.SocketTimeoutException p0;
		
		public SocketTimeoutExceptionEventArgs (Java.Net.SocketTimeoutException p0)
		{
			this.p0 = p0;
		}
		
		/// <summary>
		/// Returns the same reference that was given to the constructor.
		/// </summary>
		public Java.Net.SocketTimeoutException P0 {
			get { return p0; }
		}
	}
}
