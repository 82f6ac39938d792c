using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.IO;
using Microsoft.Win32;

namespace CyraVan.Utils
{
  /// <summary>
	/// Summary description for OracleLocator.
	/// </summary>
	public class OracleLocator
	{


		public OracleLocator()
		{
		}

		//Gets the path to the TNSNames.ora itself.
		private static string GetOracleTNSNames()
		{
			try
			{
				string oracleFile = string.Empty;
				RegistryKey reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\ORACLE");
				if(reg == null)
					return string.Empty;
					
				string oraclePath = string.Empty;

				string target = Oracle_Home;

				GetOracleHome(ref target, ref reg, ref oraclePath);
				reg.Close();

				//Continue only if we have some path.
				if(oraclePath != string.Empty)
				{
					oraclePath += Oracle_Network_Admin;
					GetOracleFile(oraclePath, ref oracleFile);
				}

				//Possiblity that the tnsnames file is a part of another file via the IFILE entry.
				if(oracleFile != string.Empty)
				{
					GetOracleFile_IFILE(ref oracleFile);
				}


				return oracleFile;
			}
			catch(Exception)
			{
				return string.Empty;
			}

		}

		private static void GetOracleFile_IFILE(ref string strFileName)
		{

			if(strFileName == string.Empty) return;
			if(!File.Exists(strFileName)) return;

			try
			{
				bool bFoundEntry = false;
			
				string sLine = string.Empty;

				using(StreamReader strm = new StreamReader(strFileName))
				{
					
					while((sLine = strm.ReadLine()) != null)
					{
						sLine = sLine.Trim();
						if(sLine.IndexOf("#") != 0 && sLine != string.Empty)
						{
							if(sLine.Length > 5)
							{

							if(sLine.Substring(0, 5) == "IFILE")
							{
								bFoundEntry = true;
								break;
							}

							}
						}
					}
					
				}
				
				
				if(bFoundEntry)
				{
					
					string[] strPath = sLine.Split(new Char[]{'='});
					string thePath = strPath[1].Trim();

					if(File.Exists(thePath))
					{
						strFileName = thePath;
					}
					else
					{
						strFileName = string.Empty;
					}
				}
			}

			catch(Exception)
			{
			}
			
		}

		//Locates the tnsnames.ora file.
		private static void GetOracleFile(string path, ref string fileLoc)
		{
			//Continue only if no fileLoc has been filled.
			if(fileLoc != string.Empty)
				return;


			DirectoryInfo dir = new DirectoryInfo(path);
			FileInfo[] files = dir.GetFiles("tnsnames.ora");

			if(files.Length > 0)
			{
				fileLoc = files[0].FullName;
				return;
			}
			else
			{
				DirectoryInfo[] dirInfo = dir.GetDirectories();

				foreach(DirectoryInfo  d in dirInfo)
				{
					GetOracleFile(d.FullName, ref fileLoc);
				}
			}
		}

		//Gets to the ORACLE_HOME registry entry.
		//Starts with the Oracle folder itself and then looks for a 
		//value entry with the ORACLE_HOME key.
		private static void GetOracleHome(ref string target, ref RegistryKey reg, 
			ref string oraclePath)
		{
			//Continue if we havent found the entry.
			//Usually we can just stop here.
			if(oraclePath != string.Empty)
				return;

			string[] vals = reg.GetValueNames();

			foreach(string s in vals)
			{
				if(s == target)
				{
					oraclePath = (string)reg.GetValue(target);
					return;
				}
			}

			string[] subKeyNames = reg.GetSubKeyNames();
			foreach(string subkey in subKeyNames)
			{
				
				//Skip these two values as its unecessary.
				if((subkey == "Classes")||(subkey == "Microsoft"))
					continue;


				RegistryKey regNext = null;
				try
				{
					regNext = reg.OpenSubKey(subkey);
				}
				catch(Exception)
				{
				}

				if(regNext != null)
				{
					GetOracleHome(ref target, ref regNext, ref oraclePath);
					regNext.Close();
				}

			}

			return;
		}

		//Simple procedure to get the tnsnames.
		//Only returns the Oracle TNS nick names.
		public static ArrayList GetOracles()
		{
			ArrayList retArray = new ArrayList();

			string rFormat, line;

			rFormat = "^\\s*([^\\(\\[\\{<>\\)\\]\\}#]+)=.*";

			string oracleFile = GetOracleTNSNames();


			if(oracleFile == string.Empty) return retArray;

			try
			{
				using(StreamReader s = new StreamReader(oracleFile))
				{
					while((line = s.ReadLine()) != null)
					{
						Match m = Regex.Match(line, rFormat);
						if(m.Success)
						{
							retArray.Add(m.Groups[1].ToString().Trim());
						}

					}

				}
			}
			catch(Exception)
			{
			}
			return retArray;
		}


		public static ArrayList GetOraclesShortNameList()
		{

			ArrayList retArray = new ArrayList();

			ArrayList tnsnames = GetOracles();


			if(tnsnames.Count > 0)
			{
				System.Collections.IEnumerator myEnumerator = tnsnames.GetEnumerator();
				while (myEnumerator.MoveNext())
				{
					string name = (string)myEnumerator.Current;
					int index = name.IndexOf(".");
					if(index < 0)
					{
						retArray.Add(name);
					}
					else
					{
						retArray.Add(name.Substring(0,index));
					}
				
				}
			}

			return retArray;

		}

		private static string Oracle_Home = "ORACLE_HOME";
		private static string Oracle_Network_Admin = "\\NETWORK\\ADMIN";

	}
}
