/*
 * Business-rule layer over LibTaskTypeDA for a tree of task types; reads, child and reference
 * checks and deletes pass straight through, while insert and update first refuse a name already
 * present under the given parent.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;

public class LibTaskTypeBR
{
	public LibTaskTypeBR()
	{
	}

    public static DataSet GetTaskTypeNodes(String strParentType)
    {
        return LibTaskTypeDA.GetTaskTypeNodes(strParentType);
    }

    public static Boolean InsertTaskType(String strRoot, String strParent, String strTaskType)
    {
        // The root parent is stored as an empty string.
        if (strParent == strRoot)
            strParent = "";

        if (LibTaskTypeDA.CheckExist(strParent, strTaskType))
        {
            return false;
        }
        return LibTaskTypeDA.InsertTaskType(strParent, strTaskType);
    }

    public static Boolean CheckTypeHaveChild(String strTaskType)
    {       
        return LibTaskTypeDA.CheckTypeHaveChild(strTaskType);
    }

    public static Boolean CheckTypeReferred(String strTaskType)
    {
        return LibTaskTypeDA.CheckTypeReferred(strTaskType);
    }

    public static Boolean DeleteTaskType(String strTaskType)
    {
        return LibTaskTypeDA.DeleteTaskType(strTaskType);
    }

    public static Boolean UpdateTaskType(String strOldType, String strNewType, String strParentType)
    {
        // Unlike insert, strParentType is not mapped from root to empty before this check.
        if (LibTaskTypeDA.CheckExist(strParentType, strNewType))
        {
            return false;
        }
        return LibTaskTypeDA.UpdateTaskType(strOldType, strNewType, strParentType);
    }
}
