/*
 * Holds one shared player language, starting from the system language.
 */
using UnityEngine;

public class LanguageManager : Singleton<LanguageManager>
{
	public SystemLanguage inLanguage = Application.systemLanguage;
}
