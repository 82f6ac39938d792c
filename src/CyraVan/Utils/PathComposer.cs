using System;
using System.IO;

namespace CyraVan.Utils
{
    public class PathComposer
    {
        /// <summary>
        /// Constructs a data path that combining Project Path and db path field. Fixes some special conditions e.g. db path is null, db path is rooted
        /// </summary>
        public static string GetPath(string projectPath, string path, string file)
        {
            string retPath;
            try
            {
                if (Path.IsPathRooted(path))
                {
                    retPath = Path.Combine(path, file);

                    string pathRoot = Path.GetPathRoot(retPath);
                    if (pathRoot == Path.DirectorySeparatorChar.ToString())
                    {
                        int volNamePos = projectPath.IndexOf(Path.VolumeSeparatorChar);

                        if (volNamePos >= 0)
                        {
                            retPath = projectPath.Substring(0, volNamePos + 1) + retPath;
                        }
                    }
                }
                else
                {
                    string projectDataPath = Path.Combine(projectPath, path);
                    retPath = Path.Combine(projectDataPath, file);
                }
            }

            catch (Exception)
            {
                retPath = file;
            }

            return retPath;
        }


 
     
    }
}
