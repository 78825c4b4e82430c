// Twitter API の代わり（スタンドイン）。Foritter が使う4つのエンドポイントをループバックで提供する:
//   POST oauth/request_token, GET oauth/authorize（PINを表示する）, POST oauth/access_token,
//   POST 1.1/statuses/update.json。
// OAuth 1.0a（HMAC-SHA1）の署名をコンシューマシークレットとトークンのシークレットで検証し、
// 署名の誤り、知らないトークン、違うPINは 401 で断る。受け取ったつぶやきは表示して保持する。
// 使い方: TwitterStub.exe ポート コンシューマキー コンシューマシークレット
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;

namespace TwitterStub
{
	/// <summary>
	/// Serves four OAuth 1.0a and status endpoints on a localhost HttpListener, with one background
	/// thread handling requests one at a time under a lock on the instance. A signed request-token
	/// call gets a token and a PIN, and the authorize page shows that PIN. The access-token call
	/// checks the token, the HMAC-SHA1 signature and the PIN. The update call checks the access
	/// token and signature, then keeps the status text in Statuses.
	/// </summary>
	public class TwitterApiServer
	{
		private readonly HttpListener listener = new HttpListener();
		private readonly string consumerKey, consumerSecret;
		private readonly Random random = new Random();
		//トークン → シークレット
		private readonly Dictionary<string, string> requestTokens = new Dictionary<string, string>();
		private readonly Dictionary<string, string> accessTokens = new Dictionary<string, string>();
		//リクエストトークン → PIN
		private readonly Dictionary<string, string> pins = new Dictionary<string, string>();

		/// <summary>
		/// 受け取ったつぶやき
		/// </summary>
		public readonly List<string> Statuses = new List<string>();

		public TwitterApiServer(int port, string consumerKey, string consumerSecret)
		{
			this.consumerKey = consumerKey;
			this.consumerSecret = consumerSecret;
			listener.Prefixes.Add("http://localhost:" + port + "/");
		}

		public static void Main(string[] args)
		{
			new TwitterApiServer(int.Parse(args[0]), args[1], args[2]).Start();
			Console.WriteLine("Twitter API stand-in: http://localhost:" + args[0] + "/");
			Thread.Sleep(Timeout.Infinite);
		}

		public void Start()
		{
			listener.Start();
			new Thread(() =>
			{
				while (true)
				{
					HttpListenerContext context;
					try
					{
						context = listener.GetContext();
					}
					catch (Exception)
					{
						return;
					}
					try
					{
						Handle(context);
					}
					catch (Exception e)
					{
						//壊れた要求で止まらないように
						Console.WriteLine(e.Message);
					}
				}
			}) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			listener.Close();
		}

		private void Handle(HttpListenerContext context)
		{
			HttpListenerRequest request = context.Request;
			NameValueCollection p = Parameters(request);
			string token = p["oauth_token"] ?? string.Empty;
			string secret, answer;
			int status = 200;
			lock (this)
			{
				switch (request.HttpMethod + " " + request.Url.AbsolutePath)
				{
					// The PIN is shown at once, unlike Twitter, which first has the user sign in
					// and approve the app.
					case "GET /oauth/authorize":
						if (!pins.TryGetValue(token, out answer))
						{
							status = 404;
							answer = "unknown token";
							break;
						}
						answer = "<html><body><p>Foritter を許可しました。PIN: <code id=\"pin\">" + answer + "</code></p></body></html>";
						break;
					case "POST /oauth/request_token":
						if (!Verify(request, p, string.Empty))
						{
							status = 401;
							answer = "bad signature";
							break;
						}
						answer = Issue(requestTokens, out token) + "&oauth_callback_confirmed=true";
						pins[token] = random.Next(1000000, 10000000).ToString();
						Console.WriteLine("PIN " + pins[token] + ", authorize page " + request.Url.GetLeftPart(UriPartial.Authority) + "/oauth/authorize?oauth_token=" + token);
						break;
					case "POST /oauth/access_token":
						if (!requestTokens.TryGetValue(token, out secret) || !Verify(request, p, secret) || p["oauth_verifier"] != pins[token])
						{
							status = 401;
							answer = "bad token, signature or PIN";
							break;
						}
						requestTokens.Remove(token);
						pins.Remove(token);
						// The reply holds only the token and secret, unlike Twitter, which also
						// returns user_id and screen_name.
						answer = Issue(accessTokens, out token);
						break;
					case "POST /1.1/statuses/update.json":
						if (!accessTokens.TryGetValue(token, out secret) || !Verify(request, p, secret) || string.IsNullOrEmpty(p["status"]))
						{
							status = 401;
							answer = "{\"errors\":[{\"code\":32,\"message\":\"Could not authenticate you.\"}]}";
							break;
						}
						Statuses.Add(p["status"]);
						Console.WriteLine("status " + Statuses.Count + ": " + p["status"]);
						answer = "{\"id\":" + Statuses.Count + ",\"text\":\"" + HttpUtility.JavaScriptStringEncode(p["status"]) + "\"}";
						break;
					default:
						status = 404;
						answer = "not found";
						break;
				}
			}
			byte[] body = Encoding.UTF8.GetBytes(answer);
			context.Response.StatusCode = status;
			context.Response.ContentType = answer.StartsWith("<") ? "text/html; charset=utf-8" : "text/plain; charset=utf-8";
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}

		/// <summary>
		/// 新しいトークンとシークレットを発行して、応答の本文にする
		/// </summary>
		private string Issue(Dictionary<string, string> tokens, out string token)
		{
			token = NewKey();
			string secret = NewKey();
			tokens[token] = secret;
			return "oauth_token=" + token + "&oauth_token_secret=" + secret;
		}

		private string NewKey()
		{
			byte[] bytes = new byte[16];
			random.NextBytes(bytes);
			return BitConverter.ToString(bytes).Replace("-", "").ToLowerInvariant();
		}

		/// <summary>
		/// Authorization ヘッダ、クエリ、フォームの本文の引数
		/// </summary>
		private static NameValueCollection Parameters(HttpListenerRequest request)
		{
			NameValueCollection p = HttpUtility.ParseQueryString(request.Url.Query);
			if (request.HasEntityBody)
			{
				using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
				{
					p.Add(HttpUtility.ParseQueryString(reader.ReadToEnd()));
				}
			}
			string authorization = request.Headers["Authorization"];
			if (authorization != null && authorization.StartsWith("OAuth "))
			{
				foreach (string part in authorization.Substring(6).Split(','))
				{
					string[] kv = part.Trim().Split('=');
					p.Add(Uri.UnescapeDataString(kv[0]), Uri.UnescapeDataString(kv[1].Trim('"')));
				}
			}
			return p;
		}

		/// <summary>
		/// 署名を確かめる（RFC 5849 3.4）
		/// </summary>
		private bool Verify(HttpListenerRequest request, NameValueCollection p, string tokenSecret)
		{
			if (p["oauth_consumer_key"] != consumerKey || p["oauth_signature_method"] != "HMAC-SHA1" || p["oauth_signature"] == null)
			{
				return false;
			}
			IEnumerable<string> pairs = p.AllKeys.Where(k => k != "oauth_signature")
				.SelectMany(k => p.GetValues(k).Select(v => new[] { Escape(k), Escape(v) }))
				.OrderBy(kv => kv[0], StringComparer.Ordinal).ThenBy(kv => kv[1], StringComparer.Ordinal)
				.Select(kv => kv[0] + "=" + kv[1]);
			string url = request.Url.GetLeftPart(UriPartial.Path);
			string baseString = request.HttpMethod + "&" + Escape(url) + "&" + Escape(string.Join("&", pairs));
			using (HMACSHA1 hmac = new HMACSHA1(Encoding.ASCII.GetBytes(Escape(consumerSecret) + "&" + Escape(tokenSecret))))
			{
				return Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString))) == p["oauth_signature"];
			}
		}

		/// <summary>
		/// RFC 3986 の非予約文字のほかはすべて %XX にする
		/// </summary>
		private static string Escape(string text)
		{
			return string.Concat(Encoding.UTF8.GetBytes(text).Select(b =>
				char.IsLetterOrDigit((char)b) && b < 128 || "-._~".IndexOf((char)b) >= 0 ? ((char)b).ToString() : "%" + b.ToString("X2")));
		}
	}
}
