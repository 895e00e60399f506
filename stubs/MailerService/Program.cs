// Stand-in for the shop's Mailer web service (http://www.game-shop.example/Mailer.asmx), the maker's
// server, which cannot be had. It answers the SOAP calls of SuDoku Pro's Mailer proxy:
//   GetVersion -> the version the stand-in was started with;
//   SendMail   -> writes the mail (sender, recipient, message) to OUTBOX/mail-N.txt and its attachment
//                 (the puzzle's picture) beside it as mail-N.png / .jpg.
// It listens on 127.0.0.1 only and also takes proxied requests (absolute URI in the request line),
// so a program run with http_proxy=http://127.0.0.1:PORT reaches it under the shop's address.
// Usage: mono MailerService.exe [PORT=8089] [VERSION=1.0.0.0] [OUTBOX=outbox]
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace tortera.Stubs
{
	public class MailerStub : IDisposable
	{
		public const string Namespace = "http://www.game-shop.example/";

		private readonly TcpListener listener;
		private readonly string version;
		private readonly string outbox;
		private int count;

		public MailerStub(int port, string version, string outbox)
		{
			this.version = version;
			this.outbox = Path.GetFullPath(outbox);
			Directory.CreateDirectory(this.outbox);
			this.count = Directory.GetFiles(this.outbox, "mail-*.txt").Length;
			this.listener = new TcpListener(IPAddress.Loopback, port);
			this.listener.Start();
			new Thread(Accept) { IsBackground = true }.Start();
		}

		public int Port
		{
			get { return ((IPEndPoint) listener.LocalEndpoint).Port; }
		}

		public void Dispose()
		{
			listener.Stop();
		}

		public static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 8089;
			using (MailerStub stub = new MailerStub(port, args.Length > 1 ? args[1] : "1.0.0.0", args.Length > 2 ? args[2] : "outbox"))
			{
				Console.WriteLine("Mailer stand-in on http://127.0.0.1:{0}/Mailer.asmx, version {1}, outbox {2}", stub.Port, stub.version, stub.outbox);
				Thread.Sleep(Timeout.Infinite);
			}
		}

		private void Accept()
		{
			try
			{
				while (true)
				{
					TcpClient client = listener.AcceptTcpClient();
					ThreadPool.QueueUserWorkItem(delegate { Serve(client); });
				}
			}
			catch (Exception)
			{
				// listener stopped
			}
		}

		private void Serve(TcpClient client)
		{
			using (client)
			using (NetworkStream stream = client.GetStream())
			{
				try
				{
					// request line (origin-form or the absolute form a proxy gets) and headers
					string[] request = ReadLine(stream).Split(' ');
					int length = 0;
					bool chunked = false;
					string line;
					while ((line = ReadLine(stream)).Length > 0)
					{
						int colon = line.IndexOf(':');
						string name = line.Substring(0, colon).Trim().ToLowerInvariant(), value = line.Substring(colon + 1).Trim();
						if (name == "content-length")
							length = int.Parse(value, CultureInfo.InvariantCulture);
						else if (name == "transfer-encoding")
							chunked = value.ToLowerInvariant().Contains("chunked");
						else if (name == "expect" && value.ToLowerInvariant() == "100-continue")
							Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
					}
					MemoryStream body = new MemoryStream();
					if (chunked)
						while ((length = int.Parse(ReadLine(stream).Split(';')[0], NumberStyles.HexNumber)) > 0)
						{
							Copy(stream, body, length);
							ReadLine(stream);
						}
					else
						Copy(stream, body, length);

					string path = request[1].StartsWith("http", StringComparison.OrdinalIgnoreCase) ? new Uri(request[1]).AbsolutePath : request[1].Split('?')[0];
					if (request[0] != "POST" || !path.Equals("/Mailer.asmx", StringComparison.OrdinalIgnoreCase))
						Respond(stream, "404 Not Found", "text/plain", "Only POST /Mailer.asmx is served here.");
					else
						Respond(stream, "200 OK", "text/xml; charset=utf-8", Envelope(Call(body.ToArray())));
				}
				catch (Exception exception)
				{
					Console.WriteLine("Fault: {0}", exception.Message);
					try
					{
						Respond(stream, "500 Internal Server Error", "text/xml; charset=utf-8",
							Envelope("<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape(exception.Message) + "</faultstring></soap:Fault>"));
					}
					catch (IOException)
					{
					}
				}
			}
		}

		private string Call(byte[] body)
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(Encoding.UTF8.GetString(body));
			XmlElement call = null;
			foreach (XmlNode node in document.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].ChildNodes)
				if ((call = node as XmlElement) != null)
					break;

			switch (call.LocalName)
			{
				case "GetVersion":
					Console.WriteLine("GetVersion: {0}", version);
					return "<GetVersionResponse xmlns=\"" + Namespace + "\"><GetVersionResult>" + SecurityElement.Escape(version) + "</GetVersionResult></GetVersionResponse>";

				case "SendMail":
					string file = Path.Combine(outbox, "mail-" + Interlocked.Increment(ref count));
					string attachment = Value(call, "attachment");
					StringBuilder mail = new StringBuilder();
					mail.AppendFormat("From: {0} <{1}>\r\n", Value(call, "fromName"), Value(call, "fromAddress"));
					mail.AppendFormat("To: {0}\r\n", Value(call, "toAddress"));
					if (!string.IsNullOrEmpty(attachment))
					{
						byte[] data = Convert.FromBase64String(attachment);
						string picture = file + (data.Length > 1 && data[0] == 0xFF && data[1] == 0xD8 ? ".jpg" : ".png");
						File.WriteAllBytes(picture, data);
						mail.AppendFormat("Attachment: {0} ({1} bytes)\r\n", Path.GetFileName(picture), data.Length);
					}
					mail.Append("\r\n").Append(Value(call, "message"));
					File.WriteAllText(file + ".txt", mail.ToString());
					Console.WriteLine("SendMail: {0}.txt", file);
					return "<SendMailResponse xmlns=\"" + Namespace + "\" />";

				default:
					throw new InvalidOperationException("Unknown method " + call.LocalName);
			}
		}

		private static string Value(XmlElement call, string name)
		{
			XmlNodeList nodes = call.GetElementsByTagName(name, Namespace);
			return nodes.Count > 0 ? nodes[0].InnerText : null;
		}

		private static string Envelope(string body)
		{
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>"
				+ body + "</soap:Body></soap:Envelope>";
		}

		private static void Respond(Stream stream, string status, string type, string text)
		{
			byte[] data = Encoding.UTF8.GetBytes(text);
			Write(stream, "HTTP/1.1 " + status + "\r\nContent-Type: " + type + "\r\nContent-Length: " + data.Length + "\r\nConnection: close\r\n\r\n");
			stream.Write(data, 0, data.Length);
		}

		private static void Write(Stream stream, string text)
		{
			byte[] data = Encoding.ASCII.GetBytes(text);
			stream.Write(data, 0, data.Length);
		}

		private static string ReadLine(Stream stream)
		{
			StringBuilder line = new StringBuilder();
			int b;
			while ((b = stream.ReadByte()) >= 0 && b != '\n')
				if (b != '\r')
					line.Append((char) b);
			if (b < 0 && line.Length == 0)
				throw new IOException("Connection closed");
			return line.ToString();
		}

		private static void Copy(Stream from, Stream to, int length)
		{
			byte[] buffer = new byte[8192];
			int read;
			while (length > 0 && (read = from.Read(buffer, 0, Math.Min(length, buffer.Length))) > 0)
			{
				to.Write(buffer, 0, read);
				length -= read;
			}
		}
	}
}
