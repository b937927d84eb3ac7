// The start: does the engine's part for the two scripts.
using UnityEngine;
using OneCompanyAdsCirculation;

public static class Example
{
	private static URLName Url( string game ) => new URLName { Url_jp = "https://example.jp/" + game, Url_en = "https://example.com/" + game };

	public static GameObject Button() => new GameObject( new URLOpenGUI(), "m_URLName", "Puzzle", "m_NameTable", new[] { new URLNameTable { URLName = Url( "puzzle" ) } } );

	// Four showings, two turns of both games: show, click, hide.
	public static void Banner()
	{
		GameObject lBanner = new GameObject( new URLOpenGUI_iOS(), "m_AddSprite", new tk2dSprite(), "m_NameTable", new[] {
			new URLNameTable_Num { name = "Run", AdNum = 1, URLName = Url( "run" ) },
			new URLNameTable_Num { name = "Chess", AdNum = 3, isLocalize = true, URLName = Url( "chess" ) } } );
		for ( int i = 0; i < 4; i++ )
		{
			lBanner.SetActive( true );
			lBanner.SendMessage( "OpenURl" );
			lBanner.SetActive( false );
		}
	}

	public static void Main()
	{
		Button().SendMessage( "OpenURl" );
		Banner();
	}
}
