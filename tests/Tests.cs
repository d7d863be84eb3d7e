/*
 * Runs ordered assertions against one database; each step relies on earlier inserts, and Check
 * throws on the first false.
 */
#:project ../src
using static LibTaskTypeBR;
int intPassed = 0;
void Check(Boolean blnOk) { if (!blnOk) throw new Exception(); intPassed++; }
Check(InsertTaskType("Root", "Root", "B") && !InsertTaskType("Root", "", "B"));
InsertTaskType("Root", "B", "C");
InsertTaskType("Root", "", "A");
var dt = GetTaskTypeNodes("").Tables[0];
Check(dt.Rows.Count == 2 && "A".Equals(dt.Rows[0][0]));
Check(!UpdateTaskType("B", "A", "") && UpdateTaskType("B", "D", "") && CheckTypeHaveChild("D") && !CheckTypeHaveChild("B"));
// Expects a Task row referring to "Used" to exist beforehand.
Check(CheckTypeReferred("Used") && !CheckTypeReferred("A") && DeleteTaskType("A") && !DeleteTaskType("A"));
Check(FormUtil.GenComboOpt("A,B", "B") == "<option value=\"A\">A</option><option value=\"B\" selected>B</option>");
Check(FormUtil.GetFullOUPath("LDAP://h", "OU=IT") == "LDAP://h/OU=IT");
// Reached only if no Check threw.
Console.WriteLine(intPassed + " passed, 0 failed");
