/*
 * Builds HTML option tags from a comma-separated list, marking the one equal to strValue as
 * selected, and joins an LDAP URL to an OU string.
 */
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
		// An empty list still yields one empty option, and items are not trimmed.
		foreach (string strItem in strList.Split(','))
			strOpt = strOpt + "<option value=\"" + strItem + "\"" + (strItem == strValue ? " selected" : "") + ">" + strItem + "</option>";
		return strOpt;
	}
	public static string GetFullOUPath(string strLDAPURL, string OUString) {
		return strLDAPURL + "/" + OUString;
	}
}
