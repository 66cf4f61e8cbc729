/*
 * Seeds an in-memory SQLite database with one terminal, part and employee and four pick-list rows,
 * then runs QueryPickListApp.GetAll and throws unless the joined rows match the expected text.
 */
#:project ../src/App.csproj
using ApServerProvider;
using Com.Garravik.MES.App;

RemotingProxy proxy = new RemotingProxy("Data Source=:memory:");
proxy.GetDataTable(File.ReadAllText("stubs/schema.sql") + "insert into sys_terminal values (1,'T');insert into sys_part values (1,'P');insert into sys_emp values (1,'E');"
    + "insert into g_picklist_history values (1,'a','L',5,1,1,1,'Y'),(2,'b','L',7,1,1,1,'Y'),(3,'c','L',9,1,1,1,'N'),(4,'d','M',8,1,1,1,'Y')");
string found = string.Join(";", new QueryPickListApp(proxy).GetAll(RemotingProxy.RecordStatus.Enabled, "a.qty desc", "a.lot_no='L'")
    .Select().Select(row => string.Join(",", row.ItemArray)));
// Only rows a, b and c have lot L, and c is disabled ('N'), so sorting by qty descending puts b
// (7) before a (5).
if (found != "b,L,7,T,P,E;a,L,5,T,P,E")
{
    throw new Exception(found);
}
Console.WriteLine("1 passed, 0 failed");
