/*
 * Reads picklist history rows with terminal, part and employee names joined in, filtered by a
 * record-status condition plus optional caller filter and sort fragments, then runs the query
 * through the remoting proxy.
 */
using ApServerProvider;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

//QueryPickListApp 配料记录查询

namespace Com.Garravik.MES.App
{

    public class QueryPickListApp : BaseApp
    {
        public QueryPickListApp(RemotingProxy remotingProxy)
            : base(remotingProxy)
        {
            TABLE_NAME = "g_picklist_history";
            PK_NAME = "ruid";
        }
        //获取配料记录
        public DataTable GetAll(RemotingProxy.RecordStatus status,string sortStr,string whereStr)
        {
            StringBuilder sb = new StringBuilder(1024);
            // Left joins keep history rows with no matching terminal, part or employee, leaving
            // that name column null.
            sb.Append("select a.serial_number,a.lot_no,a.qty,b.terminal_name,c.part_no,d.emp_name ");
            sb.Append("\tfrom g_picklist_history a ");
            sb.Append("\tleft join sys_terminal b on a.terminal_id=b.terminal_id ");
            sb.Append("\tleft join sys_part c on a.part_id=c.part_id ");
            sb.Append("\tleft join sys_emp d on a.update_userid=d.emp_id ");

            // The status condition always comes first in the where clause, so a caller filter is
            // joined with and.
            sb.Append(String.Format("where a.{0} ", _remotingProxy.GetStatusString(status).Trim()));

            if (!String.IsNullOrEmpty(whereStr))
            {
                sb.Append(" and " + whereStr);
            }
            // Both fragments are appended verbatim, so their columns must use the aliases a to d.
            if (!String.IsNullOrEmpty(sortStr)) sb.Append(" order by " + sortStr);
            return _remotingProxy.GetDataTable(sb.ToString());
        }
    }
}
