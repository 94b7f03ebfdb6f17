/*
 * Carries one NetworkUnavailableException to event handlers: the constructor stores it and P0 only
 * reads it back.
 */
using System;

namespace Com.Tencent.Tauth
{
	public class NetworkUnavailableExceptionEventArgs : global::System.EventArgs
	{

		Com.Tencent.Open.Utils.HttpUtils.NetworkUnavailableException p0;
		
		public NetworkUnavailableExceptionEventArgs (Com.Tencent.Open.Utils.HttpUtils.NetworkUnavailableException p0)
		{
			this.p0 = p0;
		}
		
		/// <summary>
		/// There is no setter, so a null given to the constructor comes back as null.
		/// </summary>
		public Com.Tencent.Open.Utils.HttpUtils.NetworkUnavailableException P0 {
			get { return p0; }
		}
	}
}
