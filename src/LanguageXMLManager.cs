/*
 * Describes the XML shape of the game's text table and loads it from Resources. The root element
 * Languages holds a SavedTexts list of StringItem elements, each carrying a StringID and one
 * attribute per language code.
 */
using UnityEngine;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml;

/// <summary>
/// An attribute missing from a StringItem leaves its field null, which TextLoaderManager.GetText
/// reports as having no translation. SV and TH are read, but no SuportedLanguages value selects
/// them.
/// </summary>
public class LanguageXMLColumns {
 
    [XmlAttribute("StringID")]
    public string StringID;
    [XmlAttribute("EN")]
    public string EN;
    [XmlAttribute("FR")]
    public string FR;
    [XmlAttribute("ES")]
    public string ES;
    [XmlAttribute("DE")]
    public string DE;
    [XmlAttribute("IT")]
    public string IT;
    [XmlAttribute("RU")]
    public string RU;
    [XmlAttribute("JA")]
    public string JA;
    [XmlAttribute("KO")]
    public string KO;
    [XmlAttribute("ZH")]
    public string ZH;
    [XmlAttribute("SV")]
    public string SV;
    [XmlAttribute("TH")]
    public string TH;
    [XmlAttribute("PL")]
    public string PL;
    [XmlAttribute("PT")]
    public string PT;
    [XmlAttribute("HU")]
    public string HU;
    [XmlAttribute("AR")]
    public string AR;
}

[XmlRoot("Languages")]
public class LanguageXMLManager : ScriptableObject { 
        
     private TextAsset xmlDefinition;
     private string fileName;
        
     [XmlArray("SavedTexts"), XmlArrayItem("StringItem")]
     public List<LanguageXMLColumns> SavedItems = new List<LanguageXMLColumns>();
		
		
     public static LanguageXMLManager Load(string xmlName) {
        XmlSerializer serializer = new XmlSerializer(typeof(LanguageXMLManager));
        // Looks under XML/ in a Resources folder, by name without extension; a missing asset is
        // logged and null is returned.
        TextAsset xmlData =  Resources.Load<TextAsset>("XML/" + xmlName);
        if (xmlData) {
            StringReader reader = new StringReader(xmlData.text);
            LanguageXMLManager deserializedObject = serializer.Deserialize(reader) as LanguageXMLManager;
            reader.Dispose();
            return deserializedObject;
        } else {
            Debug.Log("ERROR!!! " + xmlName + " was not found in Resources/XML");
        }
        return null;
     }
	
}
