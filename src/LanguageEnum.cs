public enum SuportedLanguages{
	EN,
	FR,
	ES,
	DE,
	IT,
	RU,
	JA,
	KO,
	ZH,
}

public enum SuportedColors{	
	Red=1,
	Green,
	Pink,
	Blue,
	Yellow
}
/// <summary>
/// Values are fixed explicitly, so they stay stable when members are reordered.
/// </summary>
public enum TextIds{
	null_id=0,
	play_id=1,
	aaa_id=2,
	boxesTotorial_id=3,
	mapTutorial1_id=4,
	mapTutorial2_id=5,
	mapTutorial3_id=6,
}
