/*
 * Queries and edits a TaskType parent-child table in PostgreSQL through Npgsql. Each public method
 * hands SQL with positional placeholders to GetDataSet, which connects via the TASKDB environment
 * variable. Boolean results mean the first result table has at least one row, so the write
 * statements end in "returning 1".
 */
using System;
using System.Data;
using Npgsql;

public class LibTaskTypeDA
{
	/// <summary>
	/// Values are bound unnamed in array order, so the nth argument fills $n.
	/// </summary>
	private static DataSet GetDataSet(String strSql, params String[] arrValue)
	{
		NpgsqlDataAdapter da = new NpgsqlDataAdapter(strSql, Environment.GetEnvironmentVariable("TASKDB"));
		foreach (String strValue in arrValue)
			da.SelectCommand.Parameters.AddWithValue(strValue);
		DataSet ds = new DataSet();
		da.Fill(ds);
		return ds;
	}

	public static DataSet GetTaskTypeNodes(String strParentType)
	{
		return GetDataSet("select TaskType from TaskType where ParentType = $1 order by TaskType", strParentType);
	}

	public static Boolean CheckExist(String strParentType, String strTaskType)
	{
		return GetDataSet("select 1 from TaskType where ParentType = $1 and TaskType = $2", strParentType, strTaskType).Tables[0].Rows.Count > 0;
	}

	public static Boolean CheckTypeHaveChild(String strTaskType)
	{
		return GetDataSet("select 1 from TaskType where ParentType = $1", strTaskType).Tables[0].Rows.Count > 0;
	}

	public static Boolean CheckTypeReferred(String strTaskType)
	{
		return GetDataSet("select 1 from Task where TaskType = $1", strTaskType).Tables[0].Rows.Count > 0;
	}

	public static Boolean InsertTaskType(String strParentType, String strTaskType)
	{
		// With no column list, $1 and $2 follow the table's column order.
		return GetDataSet("insert into TaskType values ($1, $2) returning 1", strParentType, strTaskType).Tables[0].Rows.Count > 0;
	}

	public static Boolean DeleteTaskType(String strTaskType)
	{
		return GetDataSet("delete from TaskType where TaskType = $1 returning 1", strTaskType).Tables[0].Rows.Count > 0;
	}

	public static Boolean UpdateTaskType(String strOldType, String strNewType, String strParentType)
	{
		// The CTE repoints children of the old name, and only the main update's rows decide the
		// result; for example ("B","D","") renames B under parent "" to D.
		return GetDataSet("with c as (update TaskType set ParentType = $2 where ParentType = $1) update TaskType set TaskType = $2 where TaskType = $1 and ParentType = $3 returning 1", strOldType, strNewType, strParentType).Tables[0].Rows.Count > 0;
	}
}
