/*
 * Contract for server query classes that FrmList creates by name and queries with its condition
 * string.
 */
using System.Data;

namespace ZENLEREX.Win.Frm
{
    // 服务器查询对象：按查询条件返回数据集
    public interface IServerQueryOperation
    {
        DataSet Query(string queryCondition);
    }
}
