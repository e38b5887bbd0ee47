using System.Reflection;
using UnityEngine;

/// <summary>
/// Does the engine's part: creates LanguageLoader with IndexSize 59, calls Start and one Update as
/// Unity does, and saves the prefs as Unity does on quit. A language number as the one argument
/// is chosen after the first frame, as the game's language screen does.
/// </summary>
public class Program {
	static LanguageLoader loader;

	static void Call(string method)
	{
		typeof(LanguageLoader).GetMethod(method,BindingFlags.Instance|BindingFlags.NonPublic).Invoke(loader,null);
	}

	static void Main(string[] args)
	{
		loader=new LanguageLoader();
		loader.IndexSize=59;
		Call("Start");
		Call("Update");
		if(args.Length==1)
		{
			AppCount.LanguageSelected=int.Parse(args[0]);
			AppCount.LanguageChanged=true;
			Call("Update");
		}
		PlayerPrefs.Save();
	}
}//#class
