/*
 * Each time it is enabled, it shows one ad sprite, stepping through the name table in an order
 * from Utility.MultipleRandom that is regenerated after every pass through the table. It opens the
 * shown entry's URL for the current language and logs an analytics event. Update hides the object
 * while ads are possible.
 */
using UnityEngine;
using OneCompanyAdsCirculation;

/// <summary>
/// URLを開くコンポーネント
/// </summary>
public class URLOpenGUI_iOS : MonoBehaviour {
	
	[SerializeField, Header("URLのパラメーター")]
	private URLNameTable_Num[] m_NameTable;
	
	[SerializeField, Header("画像")]
	private tk2dSprite m_AddSprite;

	private int[] m_Order;
	/// <summary>
	/// Starts at -1 so the first OnEnable advances to index 0.
	/// </summary>
	private int m_OrderIndex = -1;

	private int m_ShownIndex;

	private void Awake()
	{
		this.gameObject.SetActive(false);	
		
		m_Order = Utility.MultipleRandom( m_NameTable.Length, 0, m_NameTable.Length );
	}
	
	private void OnEnable()
	{
		m_OrderIndex++;
		if ( m_OrderIndex >= m_NameTable.Length )
		{
			m_OrderIndex = 0;
			m_Order = Utility.MultipleRandom( m_NameTable.Length, 0, m_NameTable.Length );
		}

		m_ShownIndex = m_Order[ m_OrderIndex ];


		// Localized entries get the _jp sprite; for example, a localized entry with AdNum 3 gives
		// "ad03_jp".
		string lSuffix = m_NameTable[m_ShownIndex].isLocalize ? "_jp" : string.Empty;

		// 広告の変更
		m_AddSprite.SetSprite( "ad" + m_NameTable[m_ShownIndex].AdNum.ToString("D2") + lSuffix );
	}

	private void OpenURl()
	{
		// Uses the entry whose sprite OnEnable displayed.
		int lNum = m_ShownIndex;

		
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
		
		GoogleAnalyticsV3.instance.LogEvent( "PushNewGame", m_NameTable[lNum].name, "Label", 0 );
		
	}
	
	private void Update()
	{
		this.gameObject.SetActive( !Singleton<GameManager>.Instance.IsAdsPossible );
	}
	
}
