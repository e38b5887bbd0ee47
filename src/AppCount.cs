/// <summary>
/// State the game's scripts share. Setting LanguageSelected (1 English, 2 Spanish, 3 Portuguese)
/// and raising LanguageChanged makes LanguageLoader write that language on its next Update.
/// </summary>
public class AppCount {
	public static int LanguageSelected;
	public static bool LanguageChanged;
}//#class
