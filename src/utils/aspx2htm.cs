/*
 * Downloads a URL's response as UTF-8 text and, if longer than ten characters, writes it to a
 * file, creating the folder if needed.
 */
using System.IO;
using System.Net;
using System.Text;

namespace utils
{
	public class aspx2htm
	{
		public aspx2htm()
		{
		}
		
		public static void process(string src, string objDir, string objFile)
		{
			string html;

			WebRequest req = WebRequest.Create(src);
			using (WebResponse rsp = req.GetResponse())
			using (StreamReader sr = new StreamReader(rsp.GetResponseStream(), System.Text.Encoding.UTF8))
			{
				// Reads response from server
				html = sr.ReadToEnd();
			}
			
			// Creates aspx page's equivalent htm file 
			if (html.Length > 10)
			{
				if (!Directory.Exists(objDir)) 
				{
					Directory.CreateDirectory(objDir);
				}

				// The path is plain concatenation, so objDir needs a trailing separator, and an
				// existing file is overwritten.
				using (FileStream fs = new FileStream(objDir + objFile, FileMode.Create, FileAccess.Write))
				using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8))
				{
					// Write a line to it. 
					// WriteLine adds a trailing newline.
					sw.WriteLine(html);
				}
			}
		}
	}
}
