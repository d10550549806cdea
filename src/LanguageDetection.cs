/*
 * Maps the device's system language to a SuportedLanguages value. It checks eight languages and
 * returns EN for every other one, including Polish, Portuguese, Hungarian and Arabic, even though
 * those are supported values.
 */
using UnityEngine;

public class LanguageDetection : MonoBehaviour {

	public LanguageDetection () {
	
	}

	public static SuportedLanguages GetDeviceLanguage () {
        
        if (Application.systemLanguage == SystemLanguage.French) { //fr
            return SuportedLanguages.FR;
        }
        
        if (Application.systemLanguage == SystemLanguage.Spanish) { // es
            return SuportedLanguages.ES;
        }
        // Only the generic SystemLanguage.Chinese matches here; other Chinese system values fall
        // through to EN.
        if (Application.systemLanguage == SystemLanguage.Chinese) { //zh
            return SuportedLanguages.ZH;

        }
        if (Application.systemLanguage == SystemLanguage.Japanese) { //ja
            return SuportedLanguages.JA;
        }
        if (Application.systemLanguage == SystemLanguage.German) { //de
            return SuportedLanguages.DE;
        }
        if (Application.systemLanguage == SystemLanguage.Italian) { //it
            return SuportedLanguages.IT;
        }
        if (Application.systemLanguage == SystemLanguage.Russian) { //ru
            return SuportedLanguages.RU;
        }
        if (Application.systemLanguage == SystemLanguage.Korean) { //ko
            return SuportedLanguages.KO;
        }
        
        // en
        return SuportedLanguages.EN;
	}
}
