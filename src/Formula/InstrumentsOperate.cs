using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.Properties;
using ZalviBex.Util;

namespace ZalviBex.Formula
{
    /// <summary>
    /// Declares no members, so it carries no state or behaviour.
    /// </summary>
    public class InstrumentsOperate
    {

    }
}
