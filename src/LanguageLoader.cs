/*
 * Loads the game's interface text and scripted dialogue into Unity PlayerPrefs for the chosen
 * language. Start builds static parallel tables. Interface strings are indexed by slot, and in the
 * dialogue tables SceenKey, UN_KEY, Character and the dialogue text at one index describe one row.
 * Start also stores a line count per scene and picks the language from saved prefs, then raises
 * AppCount.LanguageChanged. The next Update copies the chosen language's tables into PlayerPrefs
 * keys, saves the choice and clears the flag. A later change of AppCount.LanguageSelected is
 * written only once LanguageChanged is set to true again.
 */
using UnityEngine;

/// <summary>
/// A MonoBehaviour, so Unity calls Start once before the first Update and then Update every frame.
/// All tables are static: every instance shares them, and each instance's Start reallocates and
/// refills them.
/// </summary>
public class LanguageLoader : MonoBehaviour {
	/// <summary>
	/// Maps each interface text slot to the number used in its LANG key. 51 of the 58 slots map to
	/// themselves; the slots holding 99 all share the single key LANG99.
	/// </summary>
	public static int[] UN_KEY_COMMONLANG;
	/// <summary>
	/// Interface text per language, indexed by slot 0 to 57 in the same order in all three arrays,
	/// so one slot means the same label in each language.
	/// </summary>
	public static string[] USA;
	public static string[] Spanish;
	public static string[] Portuguese;

	/// <summary>
	/// Scene number of each dialogue row. The rows of one scene form one unbroken run, and this
	/// number is the first part of that row's PlayerPrefs key.
	/// </summary>
	public static int[] SceenKey;
	/// <summary>
	/// Position of each dialogue row within its scene, restarting at 0 for each new SceenKey value,
	/// so the pair (scene, position) names one row.
	/// </summary>
	public static int[] UN_KEY;
	/// <summary>
	/// Per-row integer, stored as text under the Dialogterm key in the Spanish and Portuguese
	/// branches.
	/// </summary>
	public static int[] CH_TEM;
	/// <summary>
	/// Per-row integer, stored under the CharGet key next to each English dialogue line.
	/// </summary>
	public static int[] Character;
	/// <summary>
	/// Dialogue text per language, indexed like SceenKey, UN_KEY and Character.
	/// </summary>
	public static string[] USA_Dialogs;
	public static string[] Spanish_Dialogs;
	public static string[] Portuguese_Dialogs;
	/// <summary>
	/// Update sets slots 0 to 57 to true once their interface text is written; this code never sets
	/// slots 58 and above.
	/// </summary>
	public static bool[] UpdateLanguageComplete;
	
	/// <summary>
	/// Every array but UN_KEY_COMMONLANG gets this length. It must be at least 59, because dialogue
	/// rows are filled up to index 58 and interface text up to index 57.
	/// </summary>
	public int IndexSize;
	// Use this for initialization
	void Start () 
	{
		// Allocation must come first because every assignment below writes into these arrays. An
		// index of IndexSize or more throws IndexOutOfRangeException, which ends Start before the
		// language is chosen.
		UpdateLanguageComplete=new bool[IndexSize];
		USA=new string[IndexSize];
		Spanish=new string[IndexSize];
		Portuguese=new string[IndexSize];
		UN_KEY=new int[IndexSize];
		Character=new int[IndexSize];
		SceenKey=new int[IndexSize];
		CH_TEM=new int[IndexSize];
		USA_Dialogs=new string[IndexSize];
		Spanish_Dialogs=new string[IndexSize];
		Portuguese_Dialogs=new string[IndexSize];
		// Fixed at 58, independent of IndexSize; this length sets how many slots each Update loop
		// copies.
		UN_KEY_COMMONLANG=new int[58];

		UN_KEY_COMMONLANG[0]=0;
		// Slots 1, 8, 10, 16, 17, 46 and 47 get 99. The Update loops write them in that order to
		// LANG99, so after English runs, LANG99 holds USA[47], Total Score. LANG1 and LANG8 are
		// not written by this code.
		UN_KEY_COMMONLANG[1]=99;
		UN_KEY_COMMONLANG[2]=2;
		UN_KEY_COMMONLANG[3]=3;       
		UN_KEY_COMMONLANG[4]=4;
		UN_KEY_COMMONLANG[5]=5;
		UN_KEY_COMMONLANG[6]=6;
		UN_KEY_COMMONLANG[7]=7;
		UN_KEY_COMMONLANG[8]=99;
		UN_KEY_COMMONLANG[9]=9;
		UN_KEY_COMMONLANG[10]=99;
		UN_KEY_COMMONLANG[11]=11;
		UN_KEY_COMMONLANG[12]=12;
		UN_KEY_COMMONLANG[13]=13;
		UN_KEY_COMMONLANG[14]=14;
		UN_KEY_COMMONLANG[15]=15;
		UN_KEY_COMMONLANG[16]=99;
		UN_KEY_COMMONLANG[17]=99;
		UN_KEY_COMMONLANG[18]=18; 
		UN_KEY_COMMONLANG[19]=19;
		UN_KEY_COMMONLANG[20]=20;
		UN_KEY_COMMONLANG[21]=21;
		UN_KEY_COMMONLANG[22]=22;
		UN_KEY_COMMONLANG[23]=23;      
		UN_KEY_COMMONLANG[24]=24;
		UN_KEY_COMMONLANG[25]=25;
		UN_KEY_COMMONLANG[26]=26;
		UN_KEY_COMMONLANG[27]=27;
		UN_KEY_COMMONLANG[28]=28;
		UN_KEY_COMMONLANG[29]=29;
		UN_KEY_COMMONLANG[30]=30;
		UN_KEY_COMMONLANG[31]=31;
		UN_KEY_COMMONLANG[32]=32;
		UN_KEY_COMMONLANG[33]=33;  
		UN_KEY_COMMONLANG[34]=34;
		UN_KEY_COMMONLANG[35]=35;
		UN_KEY_COMMONLANG[36]=36;
		UN_KEY_COMMONLANG[37]=37;
		UN_KEY_COMMONLANG[38]=38;
		UN_KEY_COMMONLANG[39]=39;
		UN_KEY_COMMONLANG[40]=40;
		UN_KEY_COMMONLANG[41]=41;
		UN_KEY_COMMONLANG[42]=42;
		UN_KEY_COMMONLANG[43]=43;
		UN_KEY_COMMONLANG[44]=44;
		UN_KEY_COMMONLANG[45]=45;
		UN_KEY_COMMONLANG[46]=99;
		UN_KEY_COMMONLANG[47]=99;
		UN_KEY_COMMONLANG[48]=48;
		UN_KEY_COMMONLANG[49]=49;
		UN_KEY_COMMONLANG[50]=50;
		UN_KEY_COMMONLANG[51]=51;
		UN_KEY_COMMONLANG[52]=52;      
		UN_KEY_COMMONLANG[53]=53;
		UN_KEY_COMMONLANG[54]=54;
		UN_KEY_COMMONLANG[55]=55;
		UN_KEY_COMMONLANG[56]=56;      
		UN_KEY_COMMONLANG[57]=57;	

		// Some English text repeats at different slots, such as Play at 0 and 54 or Best Time at
		// 28 and 48. Each slot is still written under its own key.
		USA[0]="Play";
		USA[1]="Quit";
		USA[2]="Feedback";
		USA[3]="Options";
		USA[4]="Next Episode";
		USA[5]="Language";
		USA[6]="Cancel";
		USA[7]="Save";
		USA[8]="Reset";
		USA[9]="Sound";
		USA[10]="Display";
		USA[11]="Touch Sensitivity";
		USA[12]="Music Volume";
		USA[13]="SFX Volume";
		USA[14]="Voice Volume";

		USA[15]="Run in Background";
		USA[16]="Adjust Zoom Sensitivity";
		USA[17]="Analog Controller";
		USA[18]="Light";
		USA[19]="Brightness";
		USA[20]="Contrast";
		USA[21]="Select Language";
		USA[22]="Go Back";
		USA[23]="Next Episode";
		USA[24]="Skip";
		USA[25]="Casual";
		USA[26]="Medium";

		USA[27]="Challenging";
		USA[28]="Best Time";
		USA[29]="Best Score";
		USA[30]="Clue Collected";
		USA[31]="Yes";
		USA[32]="No";
		USA[33]="Min";
		USA[34]="Sec";
		USA[35]="Score";
		USA[36]="Time";
		USA[37]="Hint";
		USA[38]="Items Left";

		USA[39]="Clue";
		USA[40]="Pause";
		USA[41]="Retry";
		USA[42]="Main Menu";
		USA[43]="Resume";
		USA[44]="Next Level";
		USA[45]="Diary Pages Collected\t";
		USA[46]="Total Time";
		USA[47]="Total Score";
		USA[48]="Best Time";
		USA[49]="Best Score";
		USA[50]="Next";

		USA[51]="Collect all 8 Diary Pages in different scenes to unlock the next episode";
		USA[52]="Mystery Asylum â€“ Chapter 5: Mystery Town coming soon\t";
		USA[53]="Are You Sure You Want To Exit";
		USA[54]="Play";
		USA[55]="Congratulations";
		USA[56]="Times Up";
		USA[57]="Previous Episode";

		// Spanish slots follow the English order one to one, so a label moved to another slot must
		// move in USA and Portuguese too.
		Spanish[0]="Jugar";
		Spanish[1]="Salir";
		Spanish[2]="Feedback";
		Spanish[3]="Opciones";
		Spanish[4]="PrÃ³ximo Episodio";
		Spanish[5]="Idioma";			
		Spanish[6]="Cancelar";
		Spanish[7]="Guardar";
		Spanish[8]="Reiniciar";
		Spanish[9]="Sonido";
		Spanish[10]="Video";
		Spanish[11]="Sensibilidad";
		Spanish[12]="Volumen MÃºsica";
		Spanish[13]="Volumen SFX";
		Spanish[14]="Volumen Voces";

		
		Spanish[15]="Correr en el Fondo";
		Spanish[16]="Ajustar Sensiblidad del Zoom";
		Spanish[17]="Control AnÃ¡logo";
		Spanish[18]="Luz";
		Spanish[19]="Brillo";
		Spanish[20]="Contraste";
		Spanish[21]="Seleccionar Idioma";
		Spanish[22]="Volver";
		Spanish[23]="PrÃ³ximo Episodio";
		Spanish[24]="Saltar";
		Spanish[25]="Casual";				
		Spanish[26]="Medio";
		
		Spanish[27]="Desafiante";
		Spanish[28]="Mejor Tiempo";
		Spanish[29]="Mejor Puntaje";
		Spanish[30]="pÃ¡ginas Recogido";
		Spanish[31]="Si";
		Spanish[32]="No";
		Spanish[33]="Min";
		Spanish[34]="Sec";					
		Spanish[35]="Puntaje";
		Spanish[36]="Tiempo";
		Spanish[37]="Indicio";
		Spanish[38]="Objetos Restantes";
		
		Spanish[39]="pÃ¡ginas";
		Spanish[40]="Pausa";
		Spanish[41]="Volver a Intentar";
		Spanish[42]="Menu Principal";
		Spanish[43]="Reanudar";
		Spanish[44]="P`roximo Nivel";
		Spanish[45]="pÃ¡ginas Recogido";

		
		Spanish[46]="Tiempo Total";
		Spanish[47]="Puntaje Total";
		Spanish[48]="Mejor Tiempo";
		Spanish[49]="Mejor Puntaje";
		Spanish[50]="P`roximo";
		
		Spanish[51]="Recoger los  carta escondidas  en las diferentes escenas para desbloquear el prÃ³ximo episÃ³dio";
		Spanish[52]="Aventuras asilo â€“ CapÃ\u00ADtulo 5: PrÃ³ximamente cidade Misteriosas";
		Spanish[53]="Salida";
		Spanish[54]="Jugar";
		Spanish[55]="Enhorabuena";
		Spanish[56]="Se acabÃ³ el tiempo";
		Spanish[57]="Anterior Episodio";

		
		// Portuguese labels, in the same slot order as USA and Spanish.
		Portuguese[0]="Jogar";
		Portuguese[1]="Abandonar";
		Portuguese[2]="Comentarios";			
		Portuguese[3]="OpÃ§Ãµes";
		Portuguese[4]="PrÃ³ximo EpisÃ³dio";
		Portuguese[5]="LÃ\u00ADnguas";			
		Portuguese[6]="Cancelar";
		Portuguese[7]="Guardar";
		Portuguese[8]="Reinicializar";
		Portuguese[9]="Som";
		Portuguese[10]="Video";
		Portuguese[11]="Sensibilidade";
		Portuguese[12]="Volumen MÃºsica";
		Portuguese[13]="Volumen SFX";
		Portuguese[14]="Volumen Voces";

		Portuguese[15]="Executar em Segundo Plano";
		Portuguese[16]="Ajustar Sensiblidad del Zoom";
		Portuguese[17]="Control AnÃ¡logo";			
		Portuguese[18]="ExposiÃ§Ã£o";
		Portuguese[19]="Brilho";
		Portuguese[20]="Contraste";
		Portuguese[21]="Escolha o Idioma";
		Portuguese[22]="Voltar";
		Portuguese[23]="PrÃ³ximo EpisÃ³dio";
		Portuguese[24]="Saltar";						
		Portuguese[25]="Casual";				
		Portuguese[26]="Medio";

		Portuguese[27]="Desafiante";
		Portuguese[28]="Melhor Tempo";
		Portuguese[29]="Melhor PontuaÃ§Ã£o";
		Portuguese[30]="pÃ¡ginas Colectado";
		Portuguese[31]="Sim";
		Portuguese[32]="Ã‘ao";
		Portuguese[33]="Min";
		Portuguese[34]="Sec";		
		Portuguese[35]="PontuaÃ§Ã£o";
		Portuguese[36]="Tempo";
		Portuguese[37]="SugestÃ£o";
		Portuguese[38]="Restantes";
		
		Portuguese[39]="pÃ¡ginas";
		Portuguese[40]="Pausa";
		Portuguese[41]="Tentar Novamente";
		Portuguese[42]="Menu Principal";
		Portuguese[43]="Reanudar";
		Portuguese[44]="PrÃ³ximo NÃ\u00ADvel";
		Portuguese[45]="pÃ¡ginas Recolectado";

		Portuguese[46]="Tempo Total";
		Portuguese[47]="PontuaÃ§Ã£o Total";
		Portuguese[48]="Melhor Tiempo";
		Portuguese[49]="Melhor PontuaÃ§Ã£o";
		Portuguese[50]="PrÃ³ximo";
		
		Portuguese[51]="Colete todos os 8 carta escondidas em cenas diferentes para desbloquear o prÃ³ximo episÃ³dio";
		Portuguese[52]="Aventuras asilo â€“ CapÃ\u00ADtulo 5: PrÃ³ximamente cidade Misteriosas";
		Portuguese[53]="SaÃ\u00ADda";
		Portuguese[54]="Jogar";
		Portuguese[55]="ParabÃ©ns";
		Portuguese[56]="Tiempo Esgotado";
		Portuguese[57]="Anterior EpisÃ³dio";
		//scene1
		UN_KEY[0]=0;
		UN_KEY[1]=1;
		UN_KEY[2]=2;
		UN_KEY[3]=3;
		UN_KEY[4]=4;
		UN_KEY[5]=5;

		// Restarts at 0 because row 6 is the first line of scene 11, per SceenKey[6].
		UN_KEY[6]=0;
		UN_KEY[7]=1;
		UN_KEY[8]=2;
		UN_KEY[9]=3;
		UN_KEY[10]=4;

		UN_KEY[11]=0;
		UN_KEY[12]=1;
		UN_KEY[13]=2;
		UN_KEY[14]=3;
		UN_KEY[15]=4;
		UN_KEY[16]=5;
		UN_KEY[17]=6;
		UN_KEY[18]=7;
		UN_KEY[19]=8;

		UN_KEY[20]=0;
		UN_KEY[21]=1;
		UN_KEY[22]=2;
		
		UN_KEY[23]=0;
		UN_KEY[24]=1;
		
		UN_KEY[25]=0;
		UN_KEY[26]=1;
		UN_KEY[27]=2;
		
		UN_KEY[28]=0;
		UN_KEY[29]=1;
		
		UN_KEY[30]=0;
		UN_KEY[31]=1;
		UN_KEY[32]=2;
		UN_KEY[33]=3;
		
		UN_KEY[34]=0;
		UN_KEY[35]=1;
		
		UN_KEY[36]=0;
		UN_KEY[37]=1;
		
		UN_KEY[38]=0;
		UN_KEY[39]=1;
		
		UN_KEY[40]=0;
		UN_KEY[41]=1;
		UN_KEY[42]=2;
		UN_KEY[43]=3;
		
		UN_KEY[44]=0;
		UN_KEY[45]=0;
		UN_KEY[46]=0;
		UN_KEY[47]=1;
		UN_KEY[48]=2;
		UN_KEY[49]=3;
		UN_KEY[50]=4;
		
		UN_KEY[51]=0;
		UN_KEY[52]=1;
		UN_KEY[53]=2;
		UN_KEY[54]=3;
		UN_KEY[55]=4;
		UN_KEY[56]=5;
		UN_KEY[57]=6;
		UN_KEY[58]=7;

		// Same row indexing as UN_KEY. Only the English branch writes these values, under the
		// CharGet key.
		Character[0]=1;
		Character[1]=2;
		Character[2]=2;
		Character[3]=1;
		Character[4]=2;
		Character[5]=1;

		Character[6]=1;
		Character[7]=1;
		Character[8]=2;
		Character[9]=1;
		Character[10]=1;

		Character[11]=1;
		Character[12]=3;
		Character[13]=1;
		Character[14]=3;
		Character[15]=3;
		Character[16]=1;
		Character[17]=3;
		Character[18]=1;

		Character[19]=3;

		Character[20]=1;
		Character[21]=1;
		Character[22]=1;

		Character[23]=1;
		Character[24]=1;

		Character[25]=1;
		Character[26]=1;
		Character[27]=1;

		Character[28]=1;
		Character[29]=1;

		Character[30]=1;
		Character[31]=1;
		Character[32]=1;
		Character[33]=1;

		Character[34]=1;
		Character[35]=1;

		Character[36]=1;
		Character[37]=1;

		Character[38]=1;
		Character[39]=1;

		Character[40]=1;
		Character[41]=1;
		Character[42]=1;
		Character[43]=1;

		Character[44]=1;

		Character[45]=1;

		Character[46]=1;
		Character[47]=2;
		Character[48]=1;
		Character[49]=2;
		Character[50]=1;

		Character[51]=1;
		Character[52]=2;
		Character[53]=1;
		Character[54]=1;
		Character[55]=1;
		Character[56]=1;
		Character[57]=1;
		Character[58]=1;

		// Each scene's rows form one unbroken run. The length of that run must equal the scene's
		// GetTotalDialog count set further down.
		SceenKey[0]=1;
		SceenKey[1]=1;
		SceenKey[2]=1;
		SceenKey[3]=1;
		SceenKey[4]=1;
		SceenKey[5]=1;
		SceenKey[6]=11;
		SceenKey[7]=11;
		SceenKey[8]=11;
		SceenKey[9]=11;
		SceenKey[10]=11;
		SceenKey[11]=2;
		SceenKey[12]=2;
		SceenKey[13]=2;
		SceenKey[14]=2;
		SceenKey[15]=2;
		SceenKey[16]=2;
		SceenKey[17]=2;
		SceenKey[18]=2;
		SceenKey[19]=2;
		SceenKey[20]=12;
		SceenKey[21]=12;
		SceenKey[22]=12;
		SceenKey[23]=3;
		SceenKey[24]=3;
		SceenKey[25]=13;
		SceenKey[26]=13;
		SceenKey[27]=13;
		SceenKey[28]=4;
		SceenKey[29]=4;
		SceenKey[30]=14;
		SceenKey[31]=14;
		SceenKey[32]=14;
		SceenKey[33]=14;
		SceenKey[34]=5;
		SceenKey[35]=5;
		SceenKey[36]=15;
		SceenKey[37]=15;
		SceenKey[38]=6;
		SceenKey[39]=6;
		SceenKey[40]=16;
		SceenKey[41]=16;
		SceenKey[42]=16;
		SceenKey[43]=16;
		SceenKey[44]=7;
		SceenKey[45]=17;
		SceenKey[46]=8;
		SceenKey[47]=8;
		SceenKey[48]=8;
		SceenKey[49]=8;
		SceenKey[50]=8;
		SceenKey[51]=18;
		SceenKey[52]=18;
		SceenKey[53]=18;
		SceenKey[54]=18;
		SceenKey[55]=18;
		SceenKey[56]=18;
		SceenKey[57]=18;
		SceenKey[58]=18;

		// Row order here is the line order within each scene. Inserting a line means shifting
		// SceenKey, UN_KEY and Character at the same indices and raising that scene's count.
		USA_Dialogs[0]="Hello Sir, I am Lieutenant Ray Bennet. What happened?  \t";
		USA_Dialogs[1]="Hello, I am John Riley, the COO of Lunar Advertising. We were having a screening for our clients.  Mr. Gold got a message and left the room.      ";
		USA_Dialogs[2]="Then I heard Sam`s distressed voice. I came out of the room and saw Mr. Gold lying in a pool of blood.  \t";
		USA_Dialogs[3]="And where were you at the time of the shooting? \t";
		USA_Dialogs[4]="I was narrating our latest advertisement behind the curtains.   \t";
		USA_Dialogs[5]="Alright, let me look around and see if I can find anything.      ";

		USA_Dialogs[6]="This belonged to Mr. Gold. He was in the habit of recording every little meeting he had. This was always on him. \t";
		USA_Dialogs[7]="But it has been wiped clean. There is no data in it.    ";
		USA_Dialogs[8]="That is weird. Maybe there was something in the recorder that the murderer did not want anyone to find out?     ";
		USA_Dialogs[9]="Hmmmn!! Maybe. Thank you for your help Mr. Max. \t";
		USA_Dialogs[10]="I`ll head to the projection room. Maybe the projectionist saw or heard something.\t  ";

		USA_Dialogs[11]="Hello, I am Detective Ray Bennet. I wanted to ask you a few questions.  \t";
		USA_Dialogs[12]="Hello detective. How can I help you?\t";
		USA_Dialogs[13]="You were here the whole time when the advertisement was being screened? \t";
		USA_Dialogs[14]="To tell you the truth, no. I went out for a couple of minutes to grab my lunch. When I came back I saw Mr. Gold lying in the corridor. \t";
		USA_Dialogs[15]="I tried to revive him and that is when Mr. Riley came out of the room. \t";
		USA_Dialogs[16]="Hmmmn!! So you did not see anyone else here? \t  ";
		USA_Dialogs[17]="I am afraid not.   \t";
		USA_Dialogs[18]="Thank you for your help Mr. Myer. Mind if I look around here?\t";
		USA_Dialogs[19]="Not at all detective.\t ";
		USA_Dialogs[20]="Just like the recorder, the mobile history has been completely erased.  ";
		USA_Dialogs[21]="But if Mr. Myer is the murderer, why would he leave the mobile here? Doesn`t make sense. \t";

		USA_Dialogs[22]="Maybe I will find answers in Mr. Gold`s office.\t";
		USA_Dialogs[23]="Does not look like Mr. Gold came to his office today. I guess he directly went to the screening.\t";
		USA_Dialogs[24]="Nothing in this room seems out of place. Let`s see what I can find here.  \t";
		USA_Dialogs[25]="Mr. Gold was having an affair with Mr. Riley`s secretary.  \t";
		USA_Dialogs[26]="There is also an email to his secretary from this morning saying he cannot find his recorder. That is weird. \t";
		USA_Dialogs[27]="Maybe Mr. Gold`s wife found out about the affair and killed her husband. I should go visit her.\t";
		USA_Dialogs[28]="Mrs. Gold is not here. She went to the hospital with her husband`s body.   ";
		USA_Dialogs[29]="I should look around for clues..  \t  ";
		USA_Dialogs[30]="According to this email, which is almost a month old, Mr. Gold took responsibility of his affair and shares how sorry he is about it.    ";
		USA_Dialogs[31]="He also promises to end everything with Mr. Riley`s secretary.  ";
		USA_Dialogs[32]="Hmmmn!! Mr. Gold told his wife about the affair himself. Looks like he was truly sorry.    ";
		USA_Dialogs[33]="I should talk to Mr. Riley`s secretary. Maybe she can shed some light on the issue.\t  ";
		USA_Dialogs[34]="Ms. Miller is not in right now. That is strange.\t   ";
		USA_Dialogs[35]="Let`s see if I can find anything of use here.    \t";
		USA_Dialogs[36]="If Ms. Miller is in Hawaii, she surely cannot be out killer.   ";
		USA_Dialogs[37]="I should go talk to Mr. Riley. He might be able to help me.  \t";
		USA_Dialogs[38]="Mr. Riley is not here right now. I wonder where he is. I should go look for him.    ";
		USA_Dialogs[39]="What is that?\t  ";
		USA_Dialogs[40]="According to the email, Mr. Gold had decided to fire Mr. Riley due to his poor performance. \t  ";
		USA_Dialogs[41]="Mr. Gold shares how much he trusted Mr. Riley and how much he has been let down.\t   ";
		USA_Dialogs[42]="Hmmmn!!! His browser history of the past two days is filled with techniques to commit the perfect murder.\t   ";
		USA_Dialogs[43]="Hmmmn!!! I think I have an idea what happened. But first I should go to the storeroom to confirm my doubts.\t   ";
		USA_Dialogs[44]="Let`s see if my hunch about Mr. Riley is right or not. \t   ";
		USA_Dialogs[45]="I better pay Mr. Riley a visit.\t   ";
		USA_Dialogs[46]="Hello Mr. Riley. How are you?\t   ";
		USA_Dialogs[47]="What are you doing here detective?\t   ";
		USA_Dialogs[48]="Just following a hunch. What do you have in your hand Mr. Riley?\t   ";
		USA_Dialogs[49]="It is nothing detective. I have to leave now. Have to be somewhere.\t   ";
		USA_Dialogs[50]="Not so fast.\t   ";
		USA_Dialogs[51]="Mr. John Riley, you are under arrest for the murder of your boss Mr. Gold.\t   ";
		USA_Dialogs[52]="But...but...\t   ";
		USA_Dialogs[53]="You stole Mr. Gold`s recorder, messaged him to come out as you had to talk to him.\t   ";

		USA_Dialogs[54]="When he came out you killed him while the recorder continued narrating giving you the perfect alibi.\t   ";
		USA_Dialogs[55]="If you had given it enough time you might have committed the perfect crime but in your hurry to get rid of Mr. Gold, you made a few errors that became your downfall. \t   ";
		USA_Dialogs[56]="Congratulations, you have solved the mystery behind Mr. GreyJoy`s  murder.\t   ";
		USA_Dialogs[57]="There are plenty of other cases out there just waiting to be solved by Ray Bennet.\t   ";
		USA_Dialogs[58]="Try out the other episodes from Mystery Case.\t   ";

		// Line counts per scene, matching the run lengths in SceenKey. For example, scene 2 spans
		// rows 11 to 19, nine rows, stored as GetTotalDialog2 = 9. Scenes 9 and 10 have no rows
		// and no count. These values are rewritten on every Start, whatever the language.
		PlayerPrefs.SetInt ("GetTotalDialog1", 6);
		PlayerPrefs.SetInt ("GetTotalDialog2", 9);
		PlayerPrefs.SetInt ("GetTotalDialog3", 2);
		PlayerPrefs.SetInt ("GetTotalDialog4", 2);
		PlayerPrefs.SetInt ("GetTotalDialog5", 2);
		PlayerPrefs.SetInt ("GetTotalDialog6", 2);
		PlayerPrefs.SetInt ("GetTotalDialog7", 1);
		PlayerPrefs.SetInt ("GetTotalDialog8", 5);
		PlayerPrefs.SetInt ("GetTotalDialog11", 5);
		PlayerPrefs.SetInt ("GetTotalDialog12", 3);
		PlayerPrefs.SetInt ("GetTotalDialog13", 3);
		PlayerPrefs.SetInt ("GetTotalDialog14", 4);
		PlayerPrefs.SetInt ("GetTotalDialog15", 2);
		PlayerPrefs.SetInt ("GetTotalDialog16", 4);
		PlayerPrefs.SetInt ("GetTotalDialog17", 1);
		PlayerPrefs.SetInt ("GetTotalDialog18", 8);

		// GetInt returns 0 for a missing key, so a first run, or any run where GLC is unset or 0,
		// falls back to language 1 and saves it.
		if(PlayerPrefs.GetInt("GLC")==0)
		{
			AppCount.LanguageSelected=1;
			PlayerPrefs.SetInt("SelectedLanuuage",1);
		}
		else if(PlayerPrefs.GetInt("SelectedLanuuage")==0)
		{
			// A stored 0 matches no language case, so it is also replaced by 1.
			AppCount.LanguageSelected=1;
			PlayerPrefs.SetInt("SelectedLanuuage",1);
		}
		else
		{
			// Any other stored value is used as it is, including values outside 1 to 3.
			AppCount.LanguageSelected=PlayerPrefs.GetInt("SelectedLanuuage");
		}
		// Start itself writes no text keys, so this makes the next Update write the chosen
		// language into PlayerPrefs.
		AppCount.LanguageChanged=true;   
	}// Start
	
	
	// Update is called once per frame
	void Update () {
		// Work happens only on frames where the flag is set. The flag is cleared at the end, so
		// each change is written once.
		if(AppCount.LanguageChanged==true)
		{
			// Case 1 reads the English tables, 2 the Spanish and 3 the Portuguese. Other values
			// match no case, so no text is written, but the value is still saved and the flag
			// cleared.
			switch(AppCount.LanguageSelected)//Language
			{
			case 1:										
				// Runs over the full key array, so every interface text slot (0 to 57) is written
				// and marked complete.
				for(int A=0;A<UN_KEY_COMMONLANG.Length;A++)
				{					
					// Key example: slot 3 writes USA[3], Options, under LANG3.
					PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[A].ToString(),USA[A]);
					UpdateLanguageComplete[A]=true;
				}
				
				for(int i=0;i<UN_KEY.Length;i++)
				{
					PlayerPrefs.SetString(SceenKey[i]+"DialogGet"+UN_KEY[i],USA_Dialogs[i]);
					// For example, row 7 stores Character[7] = 1 under 11CharGet1.
					PlayerPrefs.SetInt(SceenKey[i]+"CharGet"+UN_KEY[i],Character[i]);
					// Logs every row's key and value to the Unity console each time English is
					// applied.
					print("Key = "+SceenKey[i]+"DialogGet"+UN_KEY[i]);
					print("Char = "+SceenKey[i]+"CharGet"+UN_KEY[i]+" <> Rate = "+Character[i]);
				}
				break;
				
				
			case 2:						
				// Same slot-to-key copy as the English case, using the Spanish text.
				for(int A=0;A<UN_KEY_COMMONLANG.Length;A++)
				{					
					PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[A].ToString(),Spanish[A]);
					UpdateLanguageComplete[A]=true;
				}
				
				for(int i=0;i<UN_KEY.Length;i++)
				{
					// These keys hold only UN_KEY, not the scene, so rows of different scenes with
					// the same line index share a key and the highest such row wins. With
					// IndexSize 59, Dialog0 ends up with row 51's values.
					PlayerPrefs.SetString("Dialogterm"+UN_KEY[i],CH_TEM[i].ToString());
					PlayerPrefs.SetString("Dialog"+UN_KEY[i],Spanish_Dialogs[i]);
				}
				break;
				
			case 3:
				// Same copy as the Spanish case, using the Portuguese tables and the same keys
				// without a scene number.
				for(int A=0;A<UN_KEY_COMMONLANG.Length;A++)
				{					
					PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[A].ToString(),Portuguese[A]);
					UpdateLanguageComplete[A]=true;
				}
				
				for(int i=0;i<UN_KEY.Length;i++)
				{
					PlayerPrefs.SetString("Dialogterm"+UN_KEY[i],CH_TEM[i].ToString());
					PlayerPrefs.SetString("Dialog"+UN_KEY[i],Portuguese_Dialogs[i]);
				}
				
				break;
				
				
			}
			
			// Saved after any case, so the next Start reuses this language through its else branch
			// as long as GLC is non-zero and the value is non-zero.
			PlayerPrefs.SetInt("SelectedLanuuage",AppCount.LanguageSelected);
			// Cleared last so the writes above run once per change rather than on every frame.
			AppCount.LanguageChanged=false;		
		}//#if
	}//#Update
}//#class
