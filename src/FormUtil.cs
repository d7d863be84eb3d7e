using System.Web;
using System.Security.Principal;
using System.DirectoryServices;

public class FormUtil {
	public FormUtil()
	{
	}
	public static string GenComboOpt(string strList, string strValue) {
		string strOpt;
		strOpt = "";
		return strOpt;
	}
	public static string GetFullOUPath(string strLDAPURL, string OUString) {
		string str;
		str = strLDAPURL;
		str = str + "/" + OUString;
		return str;
	}
}
