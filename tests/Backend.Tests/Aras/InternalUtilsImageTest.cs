/*
 * Tests InternalUtils image loading against a local HttpListener and against a file placed beside
 * the assembly. The listener thread serves two generated PNGs: red.png by its path, and blue at
 * the vault URL with fileId A1B2. It answers anything else with 404. During the test the server
 * variable and InnovatorUser.Current point at the listener, and both are restored afterwards. Each
 * image is checked by its size and the colour of its last pixel.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Aras.Client.Controls;
using Aras.IOM;
using NUnit.Framework;

namespace Backend.Tests.Aras
{
	[TestFixture]
	public class InternalUtilsImageTest
	{
		[Test]
		public void GetImageALoadsServedImagesThePlaceholderAndVaultFiles()
		{
			byte[] red = Png(Color.Red, 3, 2);
			byte[] blue = Png(Color.Blue, 2, 4);
			// The port comes from FreePort, and HttpListener prefixes must end with a slash.
			string server = "http://127.0.0.1:" + FreePort() + "/";
			string oldServer = Environment.GetEnvironmentVariable(ServerConnection.ServerUrlVariable);
			InnovatorUser oldUser = InnovatorUser.Current;
			using (HttpListener listener = new HttpListener())
			{
				listener.Prefixes.Add(server);
				listener.Start();
				Thread serve = new Thread(() => Serve(listener, red, blue));
				// A background thread cannot keep the process alive while it is blocked in
				// GetContext.
				serve.IsBackground = true;
				serve.Start();
				try
				{
					Environment.SetEnvironmentVariable(ServerConnection.ServerUrlVariable, server);
					InnovatorUser.Current = new InnovatorUser { ISConnection = new ServerConnection() };

					AssertImage(Color.Red, 3, 2, InternalUtils.GetImageA(server + "images/red.png"));
					// Blue is served only at /vault/ with fileId A1B2, which is the URL getFileUrl
					// builds on the server address set above.
					AssertImage(Color.Blue, 2, 4, InternalUtils.GetImageA("vault:///?fileId=A1B2"));
					// A 404 gives a 1×1 placeholder image, while blank input gives null.
					using (Image placeholder = InternalUtils.GetImageA(server + "images/missing.png"))
					{
						Assert.AreEqual(new Size(1, 1), placeholder.Size);
					}
					Assert.IsNull(InternalUtils.GetImageA(""));
					Assert.IsNull(InternalUtils.GetImageA("  "));
				}
				finally
				{
					InnovatorUser.Current = oldUser;
					Environment.SetEnvironmentVariable(ServerConnection.ServerUrlVariable, oldServer);
					// Stopping the listener makes the pending GetContext fail, which ends Serve's
					// loop through one of its catch clauses.
					listener.Stop();
				}
			}
		}

		[Test]
		public void GetImageRResolvesAgainstApplicationBaseUri()
		{
			string folder = Path.Combine(Path.GetDirectoryName(new Uri(typeof(InternalUtils).Assembly.CodeBase).LocalPath), "ArasImagesTest");
			Directory.CreateDirectory(folder);
			try
			{
				File.WriteAllBytes(Path.Combine(folder, "green.png"), Png(Color.Lime, 4, 3));
				// The surrounding spaces check that GetImageR trims the path.
				AssertImage(Color.Lime, 4, 3, InternalUtils.GetImageR(" ArasImagesTest/green.png "));
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}

		private static void Serve(HttpListener listener, byte[] red, byte[] blue)
		{
			try
			{
				while (true)
				{
					HttpListenerContext context = listener.GetContext();
					Uri url = context.Request.Url;
					byte[] body = url.AbsolutePath == "/images/red.png" ? red
						: url.AbsolutePath == "/vault/" && context.Request.QueryString["fileId"] == "A1B2" ? blue : null;
					if (body == null)
					{
						context.Response.StatusCode = 404;
					}
					else
					{
						context.Response.ContentType = "image/png";
						context.Response.ContentLength64 = body.Length;
						context.Response.OutputStream.Write(body, 0, body.Length);
					}
					context.Response.Close();
				}
			}
			catch (HttpListenerException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
			catch (InvalidOperationException)
			{
			}
		}

		private static void AssertImage(Color color, int width, int height, Image image)
		{
			Assert.IsNotNull(image);
			using (Bitmap bitmap = new Bitmap(image))
			{
				Assert.AreEqual(new Size(width, height), bitmap.Size);
				Assert.AreEqual(color.ToArgb(), bitmap.GetPixel(width - 1, height - 1).ToArgb());
			}
			// AssertImage takes ownership of the image and disposes it.
			image.Dispose();
		}

		private static byte[] Png(Color color, int width, int height)
		{
			using (Bitmap bitmap = new Bitmap(width, height))
			using (MemoryStream stream = new MemoryStream())
			{
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					g.Clear(color);
				}
				bitmap.Save(stream, ImageFormat.Png);
				return stream.ToArray();
			}
		}

		private static int FreePort()
		{
			// Binding port 0 lets the system pick a free port, which is read back before the probe
			// closes.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}
	}
}
