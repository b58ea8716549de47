// 替身：服务器查询对象及其数据库无法获得，每次查询从 MonthPlanData.txt 读取月计划和销售出库
using System;
using System.Data;
using System.IO;
using System.Linq;
using ZENLEREX.Win.Frm;

namespace Stubs
{
    public class Xs_MonthPlanMatExe_Query : IServerQueryOperation
    {
        public DataSet Query(string queryCondition)
        {
            string[][] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MonthPlanData.txt")).Select(line => line.Split('\t')).ToArray();
            DataTable plan = new DataTable();
            foreach (string column in "PlanYear PlanMonth MatCode MatName PlanQty ExeQty ExeRate".Split(' '))
                plan.Columns.Add(column, column.StartsWith("Mat") ? typeof(string) : typeof(decimal));
            // 执行数量：同年同月同产品的出库合计；执行率% 保留两位小数
            foreach (string[] p in lines.Where(f => f[0] == "计划"))
            {
                decimal exeQty = lines.Where(f => f[0] == "出库" && string.Join("\t", f, 1, 3) == string.Join("\t", p, 1, 3)).Sum(f => decimal.Parse(f[4]));
                plan.Rows.Add(p[1], p[2], p[3], p[4], p[5], exeQty, Math.Round(exeQty * 100 / decimal.Parse(p[5]), 2));
            }
            DataSet result = new DataSet();
            result.Tables.Add(new DataView(plan, queryCondition, "PlanYear, PlanMonth, MatCode", DataViewRowState.CurrentRows).ToTable("ReturnTable"));
            return result;
        }
    }
}
