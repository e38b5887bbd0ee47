using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives LanguageLoader as Unity does and reads the results back through PlayerPrefs. The
/// loader's state is static, so every test stays in this one class and runs in turn.
/// </summary>
public class LanguageLoaderTests {
	static LanguageLoader loader;

	static void Call(string method)
	{
		typeof(LanguageLoader).GetMethod(method,BindingFlags.Instance|BindingFlags.NonPublic).Invoke(loader,null);
	}

	// Starts a new loader with these saved prefs and runs its first frame. LANG2 is blanked
	// first, so a test can tell whether this run wrote it.
	static void Run(int glc,int savedLanguage)
	{
		PlayerPrefs.SetInt("GLC",glc);
		PlayerPrefs.SetInt("SelectedLanuuage",savedLanguage);
		PlayerPrefs.SetString("LANG2","");
		loader=new LanguageLoader();
		loader.IndexSize=59;
		Call("Start");
		Call("Update");
	}

	[Fact]
	public void FirstStartWritesEnglish()
	{
		Run(0,3);
		Assert.Equal(1,PlayerPrefs.GetInt("SelectedLanuuage"));
		Assert.Equal("Feedback",PlayerPrefs.GetString("LANG2"));
		Assert.Equal("Play",PlayerPrefs.GetString("LANG0"));
		Assert.StartsWith("This belonged to Mr. Gold.",PlayerPrefs.GetString("11DialogGet0"));
		Assert.Equal(1,PlayerPrefs.GetInt("11CharGet0"));
		Assert.Equal(8,PlayerPrefs.GetInt("GetTotalDialog18"));
		Assert.False(AppCount.LanguageChanged);
	}

	[Fact]
	public void StartKeepsSavedLanguage()
	{
		Run(1,3);
		Assert.Equal("Comentarios",PlayerPrefs.GetString("LANG2"));
		Assert.Equal(3,PlayerPrefs.GetInt("SelectedLanuuage"));
	}

	[Fact]
	public void SwitchAtRunTimeWritesSpanish()
	{
		Run(0,0);
		AppCount.LanguageSelected=2;
		AppCount.LanguageChanged=true;
		Call("Update");
		Assert.Equal("Opciones",PlayerPrefs.GetString("LANG3"));
		Assert.Equal(2,PlayerPrefs.GetInt("SelectedLanuuage"));
	}

	[Fact]
	public void SavedLanguageBranches()
	{
		// GLC set but no language saved: English.
		Run(1,0);
		Assert.Equal("Feedback",PlayerPrefs.GetString("LANG2"));
		Assert.Equal(1,PlayerPrefs.GetInt("SelectedLanuuage"));

		// A number other than 1 to 3 writes no text, yet is saved and the flag cleared.
		Run(1,4);
		Assert.Equal("",PlayerPrefs.GetString("LANG2"));
		Assert.Equal(4,PlayerPrefs.GetInt("SelectedLanuuage"));
		Assert.False(AppCount.LanguageChanged);
	}
}//#class
