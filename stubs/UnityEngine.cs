// Stand-in for Unity, 2D Toolkit and Google Analytics: what the scripts call, written to the console.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class SerializeField : Attribute {}

	public class HeaderAttribute : Attribute { public HeaderAttribute( string header ) {} }

	public enum SystemLanguage { English, Japanese }

	public static class Application
	{
		public static SystemLanguage systemLanguage => System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ja" ? SystemLanguage.Japanese : SystemLanguage.English;

		public static void OpenURL( string url ) => Console.WriteLine( "OpenURL " + url );
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
	}

	public class GameObject
	{
		private const BindingFlags m_Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private MonoBehaviour m_Component;

		public bool activeSelf { get; private set; } = true;

		// Loads a component as a scene does; fields are name, value pairs.
		public GameObject( MonoBehaviour component, params object[] fields )
		{
			m_Component = component;
			component.gameObject = this;
			for ( int i = 0; i < fields.Length; i += 2 )
				component.GetType().GetField( (string)fields[i], m_Members ).SetValue( component, fields[i + 1] );
			SendMessage( "Awake" );
			if ( activeSelf ) SendMessage( "OnEnable" );
		}

		/// <summary>
		/// Unlike Unity, deactivating calls no OnDisable here.
		/// </summary>
		public void SetActive( bool value )
		{
			bool lEnable = value && !activeSelf;
			activeSelf = value;
			if ( lEnable ) SendMessage( "OnEnable" );
		}

		/// <summary>
		/// A missing method is silently skipped here, while Unity logs an error by default; only
		/// the one component is called.
		/// </summary>
		public void SendMessage( string methodName ) => m_Component.GetType().GetMethod( methodName, m_Members )?.Invoke( m_Component, null );
	}
}

public class tk2dSprite
{
	public void SetSprite( string name ) => Console.WriteLine( "SetSprite " + name );
}

public class GoogleAnalyticsV3
{
	public static GoogleAnalyticsV3 instance = new GoogleAnalyticsV3();

	public void LogEvent( string category, string action, string label, long value ) => Console.WriteLine( $"LogEvent {category} {action} {label} {value}" );
}
