/*
 * Inserts a task type from the first argument, then prints the returned nodes.
 */
#:project ../src
Console.WriteLine(LibTaskTypeBR.InsertTaskType("Root", "Root", args[0]));
foreach (System.Data.DataRow dr in LibTaskTypeBR.GetTaskTypeNodes("").Tables[0].Rows)
	Console.WriteLine(dr[0]);
