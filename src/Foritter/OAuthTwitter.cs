/*
 * Signs and sends form POSTs to the configured API with OAuth 1.0a HMAC-SHA1, and runs the PIN
 * sign-in. AuthorizationLinkGet fetches a request token into Token and TokenSecret. AccessTokenGet
 * exchanges that token plus Pin for the access token, overwriting the same fields, and later Post
 * calls sign with whatever pair is held. Post builds the protocol parameters, Sign hashes them
 * together with the extra parameter, Join and Encode produce both the base string and the header,
 * and SetToken parses a token reply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace Foritter
{
	/// <summary>
	/// Twitter API への OAuth 1.0a（HMAC-SHA1）署名付きリクエスト
	/// </summary>
	public class OAuthTwitter
	{
		//アクセストークン（取得中はリクエストトークン）
		public string Token = string.Empty;
		public string TokenSecret = string.Empty;
		//認証ページに表示されたPIN
		public string Pin = string.Empty;

		/// <summary>
		/// リクエストトークンを取得し、認証ページのURLを返す。失敗したときは空文字
		/// </summary>
		public string AuthorizationLinkGet()
		{
			try
			{
				// The name oauth_callback starts with oauth_, so Post puts it in the header and
				// sends an empty body.
				SetToken(Post("oauth/request_token", "oauth_callback", "oob"));
				return Properties.Settings.Default.ApiUrl + "oauth/authorize?oauth_token=" + Encode(Token);
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// リクエストトークンとPINをアクセストークンに交換する。失敗したときはトークンを変えない
		/// </summary>
		public void AccessTokenGet()
		{
			try
			{
				// Any failure, such as a refused PIN, is swallowed and Token stays as it was.
				// Callers tell success by whether Token changed.
				SetToken(Post("oauth/access_token", "oauth_verifier", Pin));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// ApiUrl からの相対パスへ署名付きでPOSTし、応答の本文を返す。
		/// 名前が oauth_ で始まる引数は Authorization ヘッダに、ほかは本文に入れる
		/// </summary>
		public string Post(string path, string name, string value)
		{
			string url = Properties.Settings.Default.ApiUrl + path;
			SortedDictionary<string, string> oauth = new SortedDictionary<string, string>(StringComparer.Ordinal);
			oauth.Add("oauth_consumer_key", Properties.Settings.Default.ConsumerKey);
			oauth.Add("oauth_nonce", Guid.NewGuid().ToString("N"));
			oauth.Add("oauth_signature_method", "HMAC-SHA1");
			// Whole seconds since the Unix epoch, in UTC.
			oauth.Add("oauth_timestamp", ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString());
			oauth.Add("oauth_version", "1.0");
			// Token is empty while a request token is being fetched, so that step is signed
			// without oauth_token.
			if (Token.Length > 0)
			{
				oauth.Add("oauth_token", Token);
			}
			// The signature covers every parameter, body ones included, while the header carries
			// only the oauth_ ones. Ordinal sorting gives the byte order the base string needs.
			SortedDictionary<string, string> signed = new SortedDictionary<string, string>(oauth, StringComparer.Ordinal);
			signed.Add(name, value);
			bool inHeader = name.StartsWith("oauth_");
			if (inHeader)
			{
				oauth.Add(name, value);
			}
			oauth.Add("oauth_signature", Sign(url, signed));

			byte[] body = Encoding.ASCII.GetBytes(inHeader ? string.Empty : Encode(name) + "=" + Encode(value));

			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
			request.Method = "POST";
			request.Proxy = Util.Proxy;
			request.Headers[HttpRequestHeader.Authorization] = "OAuth " + Join(oauth, "{0}=\"{1}\"", ", ");
			request.ContentType = "application/x-www-form-urlencoded";
			request.ContentLength = body.Length;
			using (Stream stream = request.GetRequestStream())
			{
				stream.Write(body, 0, body.Length);
			}
			// GetResponse throws WebException on an error status, and callers such as
			// Twitter.Tweet catch it.
			using (WebResponse response = request.GetResponse())
			using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
			{
				return reader.ReadToEnd();
			}
		}

		/// <summary>
		/// 署名（引数は名前順に並べておく）
		/// </summary>
		private string Sign(string url, SortedDictionary<string, string> parameters)
		{
			string baseString = "POST&" + Encode(url) + "&" + Encode(Join(parameters, "{0}={1}", "&"));
			// With no token secret yet, the key ends in a bare '&'.
			string key = Encode(Properties.Settings.Default.ConsumerSecret) + "&" + Encode(TokenSecret);
			using (HMACSHA1 hmac = new HMACSHA1(Encoding.ASCII.GetBytes(key)))
			{
				return Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString)));
			}
		}

		/// <summary>
		/// 名前と値をエンコードして format で書き、separator でつなぐ
		/// </summary>
		private static string Join(SortedDictionary<string, string> parameters, string format, string separator)
		{
			List<string> pairs = new List<string>();
			foreach (KeyValuePair<string, string> p in parameters)
			{
				pairs.Add(string.Format(format, Encode(p.Key), Encode(p.Value)));
			}
			return string.Join(separator, pairs.ToArray());
		}

		/// <summary>
		/// 応答のトークンとシークレットを受け取る
		/// </summary>
		private void SetToken(string response)
		{
			Dictionary<string, string> values = new Dictionary<string, string>();
			foreach (string pair in response.Split('&'))
			{
				string[] kv = pair.Split('=');
				// The value is the text after the last '='. A pair without '=' maps its name to
				// itself.
				values[kv[0]] = Uri.UnescapeDataString(kv[kv.Length - 1]);
			}
			// Both keys are read before either field changes. A reply lacking one throws
			// KeyNotFoundException and leaves the old pair intact.
			string token = values["oauth_token"], secret = values["oauth_token_secret"];
			Token = token;
			TokenSecret = secret;
		}

		/// <summary>
		/// RFC 3986 のパーセントエンコード（UTF-8）
		/// </summary>
		private static string Encode(string text)
		{
			StringBuilder sb = new StringBuilder();
			foreach (byte b in Encoding.UTF8.GetBytes(text))
			{
				char c = (char)b;
				// Works byte by byte on the UTF-8 form: unreserved ASCII passes through, and every
				// other byte, including each byte of a multibyte character, becomes %XX. For
				// example, "a b" gives "a%20b".
				if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || "-._~".IndexOf(c) >= 0)
				{
					sb.Append(c);
				}
				else
				{
					sb.Append('%').Append(b.ToString("X2"));
				}
			}
			return sb.ToString();
		}
	}
}
