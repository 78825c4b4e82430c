/*
 * Builds the web proxy once from the settings and reuses it for every request until ClearProxy
 * drops it. A changed proxy setting therefore takes effect on the next Proxy read.
 */
using System.Net;

namespace Foritter
{
	public class Util
	{
		//通信に使うプロキシ（ClearProxyまで使い回す）
		private static IWebProxy proxy;

		/// <summary>
		/// 設定に従ったプロキシ。使用しないときは直接接続する
		/// </summary>
		public static IWebProxy Proxy
		{
			get
			{
				if (proxy == null)
				{
					if (!Properties.Settings.Default.UseProxy)
					{
						// A WebProxy with no address sends requests directly.
						proxy = new WebProxy();
					}
					else if (Properties.Settings.Default.ProxyAuto)
					{
						//IEの設定
						proxy = WebRequest.GetSystemWebProxy();
					}
					else
					{
						proxy = new WebProxy(Properties.Settings.Default.ProxyAddress);
					}
				}
				return proxy;
			}
		}

		/// <summary>
		/// プロキシの設定を読み直させる
		/// </summary>
		public static void ClearProxy()
		{
			proxy = null;
		}
	}
}
