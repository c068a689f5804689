using System.Data;
using Lorvolin.Bus.AdminConsole.TORVEZA;

namespace MobileNotification.Model
{
    /// <summary>The devices registered in table t_machines.</summary>
    public class MachineModel
    {
        /// <summary>
        /// The rows of t_machines in the order they were added: text columns as strings,
        /// machine_id and machine_ssl as numbers.
        /// </summary>
        public static DataTable GetDataFromDB()
        {
            using (var connection = Database.Open())
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT machine_id, machine_model, machine_host, machine_port, machine_user, machine_password, machine_ssl FROM " + Define.TABLE_MACHINE + " ORDER BY machine_id";
                using (var reader = command.ExecuteReader())
                {
                    var table = new DataTable(Define.TABLE_MACHINE);
                    table.Load(reader);
                    return table;
                }
            }
        }
    }
}
