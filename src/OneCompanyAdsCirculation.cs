/*
 * Serializable link records: a Japanese and English pair, and a subclass adding name, localize
 * flag and number.
 */
namespace OneCompanyAdsCirculation
{
	[System.Serializable]
	public class URLName
	{
		public string Url_jp;
		public string Url_en;
	}

	[System.Serializable]
	public class URLNameTable
	{
		public URLName URLName;
	}

	[System.Serializable]
	public class URLNameTable_Num : URLNameTable
	{
		public string name;
		public bool isLocalize;
		public int AdNum;
	}
}
