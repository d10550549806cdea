/*
 * Declares the text keys and language codes used by the localisation code, plus a component that
 * drives TextLoaderManager's static current language. With autoChangeLanguage on, it starts a
 * repeating call once; that call steps through every SuportedLanguages value in order and wraps
 * back to EN. With it off, the component copies the inspector's currentLanguage into
 * TextLoaderManager every frame.
 */
using UnityEngine;


/// <summary>
/// Member names double as the StringID keys in the XML, because LanguageComponent passes
/// textId.ToString(). Renaming a member therefore changes which row is looked up; the numeric
/// values play no part in that lookup.
/// </summary>
public enum TextIds {
	Option_1, Hello, Holla, 
	SoundfxVolume,
	TouchGameTutorial, 
	ExplosionTutorial, 
	PieceColourTutorial, 
	HeroColourTutorial, 
	CableBombTutorial, 
	DidYouKnowHowToSkip,
	Community,
	RateOrWinner,
	BannerAd,LeftBottomMonster,LeftMiddleMonster,LeftTopMonster,RightBottomMonster,RightMiddleMonster,RightTopMonster,CableBomb,RocketUpgrade,ExplosionUpgrade,ColorUpgrade,
	SwapBonuscells,Bonuscells,Bonuscells1,Bonuscells2,yes,no,YesPlease,AgainPractice,PressThis,NoThanks,Play,Skip,Try,Yes,Really,Determined,Afraid,Quitter,PlayModes,Efficient,request20,HighScore,LongestCombo,More,MoreCoins,TotalScore,Share,Back,MoveCount,TotalTime,PowerUpComplete,AwardCounter,DoYouLike,FacebookCaption,FacebookSuccess,FacebookFail,FbShareProfile,FbTextProfile,FbCaptionProfile,FbShareGame,FbCaptionGame,FbTextGame,FbTextSubmitProfile,FbCaptionSubmitProfile,GameCounter,NoFriends,Device,GlobalTitle,GlobalContent,GlobalResult,Nickname,Imperfect,Imperfect1,Imperfect2,ImperfectMsg,MoodTitle,MoodTitle1,FindFriendGlobalMode,NewBonus,SelectModeTitle,PlayNewGame,ArcadeMode,PuzzleMode,request36,Profile,Credits,ArcadeAwards,ArcadeScores,Usuals,Hints,HelpRequests,OurGames,Thanks,SelectLevel,Mode,NoHints,Local,Levels,PuzzleAwards,PuzzleScores,RightAnswers,Hints1,Mistakes,TotalMoves,Copied,CopiedToClipBoard,Share1,ThisApp,ChallengeYouIn,Try1,Something,ImThere1,More1,ShareApp,Growing,NoMovesLeft,TimeOut,Counter,request44,request45,request46,request47,request48,request49,reques50,reques51,request53,request52,Effects,music,Vibration,TwitterShare,TwitterTextGame,TwitterCaptionGame,TwitterShareShareApp,ShareApp_1,TwitterShareShareApp_1,TwitterCaptionProfile,Twitter,request54,request55,ErrorSearchFriends,ErrorSearchFriends1,Iphone5Engine,english,Badge,Anagrama,Bomberman,FindPairs,GoPigs,PatternMatch,Tangram,slidingPuzzle,TwistIt,button_ok,button_cancel,button_proceed,GetGolden,Share_1,PuzzleName,PuzzleName1,PuzzleName2,PuzzleName3,PuzzleName4,PuzzleName5,PuzzleName6,Collect,Collect1,X,TapToContinue,Complety,Score,OnlyScore,ChangeScore,Remains,And,All,request56,WinnerList,PuzzleName7,yo,Level,request57,request58,request59,request60,request61,request62,request63,request64,request65,request66,request67,request68,request69,request70,request71,request72,request73,request74,request75,request76,request77,request78,request79,request80,request81,request82,request83,request84,request85,request86,request87,request88,request89,request90,request91,request93,request94,request95,request96,request97,request98,request99,request100,request101,request102,request103,request104,request105,request106,request107,request108,request109,request110,request111,request112,request113,request114,request115,request116,request117,request118,request119,request120,request121,request122,request123,request124,request125,request126,request127,request128,request129,request130,request131,request132,request133,request134,request135,request136,request137,request138,request139,request140,request141,request142,request143,request144,request145,request146,request147,request148,request149,request1501,request151,request152,request153,request154,request155,request156,request157,request158,request159,request160,request161,request162,request163,request164,request165,request166,request167,request168,request169,request170,request171,request172,request173,request174,request175,request176,request177,request178,request179,request180,request181,request182,request183,request184,request185,request186,Instructions,Ingredients,IngridientsOnline,IngridientsIncompatible,IngridientsSelfCollecting,IngridientsWholesale,IngridientsOrganic,Location,RestaurantLabel,RecipeLabel,request187,request188,request190,request191,request192,request193,request194,request195,request196,request197,request198,request199,
	RestorePurchases,
	MoneyTitle,
	MoneyContent,
	request200,
	NoInternetConnection,
	OutOfMoneyTitle,
	OutOfMoneyContent,
	NoInternetConnectionMessage,
	FacebookTitle,
	UnityAdsText,
	TellYourFriendGameIsCool,
	InviteFriends,
}

/// <summary>
/// Order matters here: ChangeLanguage casts counters 0 to 12 to these values and treats AR as the
/// last one.
/// </summary>
public enum SuportedLanguages { EN,FR,ES,DE,IT,RU,JA,KO,ZH,PL,PT,HU,AR}

/// <summary>
/// Holds the same thirteen codes in the same order as SuportedLanguages.
/// </summary>
public enum TableColumns { EN, FR, ES, DE, IT, RU, JA, KO, ZH, PL, PT, HU, AR}

public class LanguageChecker : MonoBehaviour {

    public TextIds currentTextId;
    public Font font;
    public SuportedLanguages currentLanguage;
    public bool cutText;
    public float cutTextAt = 8.5f;
    public bool autoChangeLanguage = true;
    /// <summary>
    /// Seconds used for both the first delay and the repeat interval of the automatic cycle; with
    /// 1, the language changes after 1 s and then every second.
    /// </summary>
    public int speed = 1;
    /// <summary>
    /// Guards InvokeRepeating so it starts only once, on the first Update that sees
    /// autoChangeLanguage on.
    /// </summary>
    private bool auto = false;
    /// <summary>
    /// Index of the language last set by the cycle; because it starts at 0, the first change goes
    /// to FR, not EN.
    /// </summary>
    private int nr = 0;

	void Start() {
	}
	
	
	void Update() {
	    
	    if (autoChangeLanguage) {
	        // Once started, the repeating call keeps running; nothing here cancels it if
	        // autoChangeLanguage later turns off.
	        if (!auto) { auto = true; InvokeRepeating("ChangeLanguage", speed, speed); }
	    } else {
	        // Written every frame so TextLoaderManager follows inspector edits at once.
	        TextLoaderManager.currentLanguage = currentLanguage;
	        
	    }
	}
	
	
	void ChangeLanguage() {
	    nr = nr + 1;
	    // Wraps past AR, the last value: 12 steps to 13, which resets to 0 (EN), giving a full
	    // cycle of thirteen languages.
	    if (nr > (int)SuportedLanguages.AR) {
	        nr = 0;
	    }
	    TextLoaderManager.currentLanguage = (SuportedLanguages)nr;
	    // Mirrors the choice back into the inspector field.
	    currentLanguage = TextLoaderManager.currentLanguage;
	    
	}
	
	
   
}
