using System;
using System.IO;
using UnityEngine;
using Xunit;

public class URLOpenGUITest
{
	// Catches what the stand-ins write.
	private readonly StringWriter m_Out = new StringWriter();

	public URLOpenGUITest() => Console.SetOut( m_Out );

	[Fact]
	public void ButtonOpensPageInPlayersLanguage()
	{
		// Shared singleton state, so each test sets the language it needs.
		LanguageManager.Instance.inLanguage = SystemLanguage.Japanese;
		Example.Button().SendMessage( "OpenURl" );
		Assert.Equal( "OpenURL https://example.jp/puzzle\nLogEvent PushNewGame Puzzle Label 0\n", m_Out.ToString() );
	}

	[Fact]
	public void BannerShowsEachGameOnceATurn()
	{
		LanguageManager.Instance.inLanguage = SystemLanguage.English;
		string lRun = "SetSprite ad01\nOpenURL https://example.com/run\nLogEvent PushNewGame Run Label 0\n";
		string lChess = "SetSprite ad03_jp\nOpenURL https://example.com/chess\nLogEvent PushNewGame Chess Label 0\n";
		string[] lTurns = { lRun + lChess, lChess + lRun };
		Example.Banner();
		string lOut = m_Out.ToString();
		// Both turn strings have the same length, so half the output ends exactly after the first
		// turn; each half must then be one turn, in either order.
		Assert.Contains( lOut[..( lOut.Length / 2 )], lTurns );
		Assert.Contains( lOut[( lOut.Length / 2 )..], lTurns );
	}

	[Fact]
	public void ButtonHidesWhileAdsPossible()
	{
		GameObject lButton = Example.Button();
		Singleton<GameManager>.Instance.IsAdsPossible = true;
		lButton.SendMessage( "Update" );
		Assert.False( lButton.activeSelf );
	}
}
