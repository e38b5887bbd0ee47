// A plain stand-in for the Unity engine, which cannot run here: only the members that the game's
// code calls. print writes to standard output. PlayerPrefs keeps the prefs in memory, loads
// PlayerPrefs.txt from the working directory on first use, and Save() writes every pref back
// there, one "key<TAB>value" line each.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public class MonoBehaviour {
		public static void print(object message)
		{
			Console.WriteLine(message);
		}
	}//#class

	public static class PlayerPrefs {
		const string FileName="PlayerPrefs.txt";
		static Dictionary<string,string> prefs;

		static Dictionary<string,string> Prefs
		{
			get
			{
				if(prefs==null)
				{
					prefs=new Dictionary<string,string>();
					if(File.Exists(FileName))
					{
						foreach(string line in File.ReadAllLines(FileName))
						{
							// The value runs to the end of the line, tabs included.
							int tab=line.IndexOf('\t');
							if(tab>=0)
							{
								prefs[line.Substring(0,tab)]=line.Substring(tab+1);
							}
						}
					}
				}
				return prefs;
			}
		}

		public static void SetInt(string key,int value)
		{
			Prefs[key]=value.ToString();
		}

		// A key never set, or not holding a number, reads 0.
		public static int GetInt(string key)
		{
			string value;
			int result;
			Prefs.TryGetValue(key,out value);
			int.TryParse(value,out result);
			return result;
		}

		public static void SetString(string key,string value)
		{
			Prefs[key]=value;
		}

		public static string GetString(string key)
		{
			string value;
			return Prefs.TryGetValue(key,out value)?value:"";
		}

		public static void Save()
		{
			List<string> lines=new List<string>();
			foreach(KeyValuePair<string,string> pref in Prefs)
			{
				lines.Add(pref.Key+"\t"+pref.Value);
			}
			File.WriteAllLines(FileName,lines);
		}
	}//#class
}
