/*
 * Identifies UI buttons, mostly suffixed with the screen or popup they sit on, and declares the
 * callback types for button events.
 */
using UnityEngine;

/// <summary>
/// Values are implicit from zero in declaration order, so inserting a member shifts every later
/// value; blank lines only group buttons by screen.
/// </summary>
public enum AllButtons
{
	PlayButton_TitleScreen,
	BackButton_TitleScreen,
	SettingsButton_TitleScreen,
	
	MenuButton_InGameInterface,
	UpButton_InGameInterface,
	DownButton_InGameInterface,
	LeftButton_InGameInterface,
	RightButton_InGameInterface,
	
	NoButton_ExitConfirmationPopup,
	YesButton_ExitConfirmationPopup,
	
	ResumeButton_InGameMenuPopup,
	MenuButton_InGameMenuPopup,
	RestartButton_InGameMenuPopup,
	Sound_Button_InGameMenuPopup,
	Music_Button_InGameMenuPopup,
	
    NextLevelButton_LevelCompleted,
	MenuButton_LevelCompleted,
	ShareLevelButton_LevelCompleted,
	
	SoundButton_SettingsPopup,
	MusicButton_SettingsPopup,
	LanguageButton_SettingsPopup,
	CloseButton_SettingsPopup,
	
	PowerButton_Map,
	CoinButton_Map,
	DiamondButton_Map,
	UpgradesButton,
	CloseButton_Shop,
	CloseButton_MissionPanel,
	StartButton_MissionPanel,
	
	CloseButton_Upgrades,
	
	ContinueButton_EndScreen,
	
	EndGame_OutOfMoves,
    ExtraMoves_Button, 

	CloseButton_MissingCrystals,
	YesButton, //Use for many

	ItsOK_RatePopUp,
	Awesome_RatePopUp,
	Close_InfoPopUp
};
/// <summary>
/// Handler types follow; four of them receive the GameObject of the button involved, and this one
/// takes no arguments.
/// </summary>
public delegate void BackButtonPressed ();
public delegate void ButtonDown (GameObject button);
public delegate void ButtonUp (GameObject button);
public delegate void ButtonHover (GameObject button);
public delegate void SlidePressed(GameObject button);
/// <summary>
/// Passes the button as a string rather than a GameObject, together with a BombTypes value.
/// </summary>
public delegate void SendUpgrades(string button, BombTypes type);
