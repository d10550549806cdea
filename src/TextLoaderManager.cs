/*
 * Looks up localised strings by StringID in the table that LanguageXMLManager loads from
 * GameTextXML, using the shared static currentLanguage to pick the column. The table is loaded on
 * first access and cached in a static field, so every instance shares it. Failures surface as
 * exceptions rather than as fallback text.
 */
using UnityEngine;
using System;

public class TextLoaderManager
{

    /// <summary>
    /// Static and shared by all instances; LanguageChecker also writes it directly.
    /// </summary>
    public static SuportedLanguages currentLanguage;
    static private LanguageXMLManager languages;

	
    public TextLoaderManager()
    {
            
    }
	
    private static LanguageXMLManager Languages
    {
        get
        {
            // Uses Unity's object truth test. A null cache triggers Load again, so a missing file
            // is retried and logged on every access.
            if (!languages)
            {
                languages = LanguageXMLManager.Load("GameTextXML");
            }
			
            return languages;
        }
    }
    
    
    public void SetCurrentLanguage (SuportedLanguages currentLang) {
        
        // Finds the value by name among the defined values. For any defined value the result is
        // the argument itself; an undefined number leaves currentLanguage unchanged.
        foreach (SuportedLanguages value in Enum.GetValues(typeof(SuportedLanguages)))
        {
            if (value.ToString() == currentLang.ToString())
            {
                currentLanguage = value;
                break;
            }
        }
        
    }
	
    public string GetText(string stringId)
    {
        if (Languages)
        {
            // Scans every row linearly on each call. The first row with a matching StringID wins,
            // so later rows with the same ID are never seen.
            for (int i = 0; i < Languages.SavedItems.Count; i ++)
            {
                if (Languages.SavedItems[i].StringID == stringId)
                {
					
                    // Every SuportedLanguages value has a branch below, so myResult ends up as
                    // that row's attribute, which is null only if the XML omitted it.
                    string myResult = string.Empty;
					
                    if (currentLanguage == SuportedLanguages.DE)
                    {
                        myResult = Languages.SavedItems[i].DE;
                    }

                    if (currentLanguage == SuportedLanguages.EN)
                    {
                        myResult = Languages.SavedItems[i].EN;
                    }

                    if (currentLanguage == SuportedLanguages.ES)
                    {
                        myResult = Languages.SavedItems[i].ES;
                    }
						
                    if (currentLanguage == SuportedLanguages.FR)
                    {
                        myResult = Languages.SavedItems[i].FR;
                    }
						
                    if (currentLanguage == SuportedLanguages.IT)
                    {
                        myResult = Languages.SavedItems[i].IT;
                    }
                    if (currentLanguage == SuportedLanguages.JA)
                    {
                        myResult = Languages.SavedItems[i].JA;
                    }
						
                    if (currentLanguage == SuportedLanguages.KO)
                    {
                        myResult = Languages.SavedItems[i].KO;
                    }

                    if (currentLanguage == SuportedLanguages.RU)
                    {
                        myResult = Languages.SavedItems[i].RU;
                    }
                    if (currentLanguage == SuportedLanguages.ZH)
                    {
                        myResult = Languages.SavedItems[i].ZH;
                    }
                    if (currentLanguage == SuportedLanguages.PL)
                    {
                        myResult = Languages.SavedItems[i].PL;
                    }
                    if (currentLanguage == SuportedLanguages.PT)
                    {
                        myResult = Languages.SavedItems[i].PT;
                    }
                    if (currentLanguage == SuportedLanguages.HU)
                    {
                        myResult = Languages.SavedItems[i].HU;
                    }
                    if (currentLanguage == SuportedLanguages.AR)
                    {
                        myResult = Languages.SavedItems[i].AR;
                    }
                    if (myResult!= null)
                    {
                        return myResult;
                    }
                    else
                    {
                        // A present but empty attribute is returned as is; only a missing one
                        // throws.
                        throw new System.NullReferenceException(stringId + " does not have a valid translation in " + currentLanguage);
                    }
                }
            }
			
            // Reached when no row matches, for example a TextIds name that is absent from the XML.
            throw new System.NullReferenceException(stringId + " was not found in xml");
        }
        else
        {
            throw new System.NullReferenceException("Languages cannot be null -> try calling ReadXML() first");
        }
    }
    
    
    
    
}
