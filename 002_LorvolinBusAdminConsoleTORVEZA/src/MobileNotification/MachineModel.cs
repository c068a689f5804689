using System;
using System.Data;

namespace MobileNotification.Model
{
    /// <summary>The devices registered in table t_machines.</summary>
    public class MachineModel
    {
        public static DataTable GetDataFromDB()
        {
            throw new NotImplementedException();
        }
    }
}
