/*
 * Builds, once per process, a map from the absolute file URI an image would have on disk to the
 * name of the embedded resource that holds it. Requests for those URIs can then be served from the
 * assembly instead of the network. Keys are uppercased both when stored and when looked up, so the
 * match ignores case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Aras.Client.Controls
{
    static class EmbeddedResourceImage
    {
        /// <summary>
        /// Filled by the static initializer. If two resources resolve to the same URI, Add throws
        /// and type initialization fails.
        /// </summary>
        static Dictionary<string, string> _image_map = InitImageMap();

        private static Dictionary<string, string> InitImageMap()
        {
            Dictionary<string, string> retval = new Dictionary<string, string>();

            string namespace_root = typeof(EmbeddedResourceImage).Namespace + ".Images";
            Uri app_base_url = new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            string[] manifest_res_list = Assembly.GetExecutingAssembly().GetManifestResourceNames();
            foreach (string res_name in manifest_res_list)
            {
                if (res_name.EndsWith(".gif", StringComparison.OrdinalIgnoreCase) ||
                    res_name.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase) ||
                    res_name.EndsWith(".png", StringComparison.OrdinalIgnoreCase) ||
                    res_name.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase))
                {
                    string res_url = null;
                    // Assumes each image resource name starts with the Images namespace root plus
                    // a dot. For example, "Aras.Client.Controls.Images.cbin.icons.a.png" gives
                    // "cbin.icons.a.png", which becomes "icons\a.png".
                    string img_name = res_name.Substring(namespace_root.Length + 1);
                    if (img_name.StartsWith("cbin.icons.", StringComparison.OrdinalIgnoreCase))
                    {
                        res_url = @"icons\" + img_name.Substring("cbin.icons.".Length);
                    }
                    else if (img_name.StartsWith("solutions.", StringComparison.OrdinalIgnoreCase) ||
                        img_name.StartsWith("images.icons.", StringComparison.OrdinalIgnoreCase))
                    {
                        // Drops the four-character extension, since every accepted type has three
                        // letters. For example, "solutions.x.icons.a.png" gives the prefix
                        // "solutions.x.icons.", the file "a.png" and the URL
                        // "..\solutions\x\icons\a.png".
                        int last_dot_index = img_name.Substring(0, img_name.Length - 4).LastIndexOf('.');
                        string reference_internal_path = img_name.Substring(0, last_dot_index + 1);
                        img_name = img_name.Replace(reference_internal_path, "");
                        // Each dot, together with an underscore right after it, becomes a folder
                        // separator.
                        Regex r = new Regex(@"\._?");
                        reference_internal_path = r.Replace(reference_internal_path, @"\");
                        res_url = @"..\" + reference_internal_path + img_name;
                    }
                    if (res_url != null)
                    {
                        // Relative paths resolve against the assembly's CodeBase, so "..\" points
                        // one folder above the assembly's folder.
                        Uri url = new Uri(app_base_url, res_url);
                        retval.Add(url.AbsoluteUri.ToUpperInvariant(), res_name);
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Returns null on a miss so callers can fall back to fetching the URL. A new resource
        /// stream is opened on each call.
        /// </summary>
        internal static Stream GetResourceImage(string url)
        {
            string res_name;
            if (_image_map.TryGetValue(url.ToUpperInvariant(), out res_name))
                return System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(res_name);
            return null;
        }
    }
}
