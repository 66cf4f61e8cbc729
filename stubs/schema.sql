create table g_picklist_history(ruid,serial_number,lot_no,qty,terminal_id,part_id,update_userid,enabled);
create table sys_terminal(terminal_id,terminal_name);
create table sys_part(part_id,part_no);
create table sys_emp(emp_id,emp_name);
