/*
 * Opens the first name-table entry's URL in its Japanese or English form, chosen by the current
 * language, and logs a PushNewGame analytics event under m_URLName. Each frame it hides its
 * GameObject while GameManager reports that ads are possible.
 */
using UnityEngine;
using OneCompanyAdsCirculation;

/// <summary>
/// URLを開くコンポーネント
/// </summary>
public class URLOpenGUI : MonoBehaviour {

	[SerializeField, Header("名前")]
	private string m_URLName;
	[SerializeField, Header("URLのパラメーター")]
	private URLNameTable[] m_NameTable;

	private void Awake()
	{
		
	}

	private void OpenURl()
	{
		// Always the first table entry.
		int lNum = 0;

		string lURL;

		switch( LanguageManager.Instance.inLanguage )
		{

		case SystemLanguage.Japanese:

			lURL = m_NameTable[lNum].URLName.Url_jp;

			break;

		default:

			lURL = m_NameTable[lNum].URLName.Url_en;

			break;

		}

		Application.OpenURL( lURL );

		// Googleアナリシス用

		GoogleAnalyticsV3.instance.LogEvent( "PushNewGame", m_URLName, "Label", 0 );

	}

	private void Update()
	{
		this.gameObject.SetActive( !Singleton<GameManager>.Instance.IsAdsPossible );
	}

}
