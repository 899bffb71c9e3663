/*
 * Joins the first home operator and the operator codes into one comma-separated string, and writes
 * such a string back into those rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Jalterex.Configurator.Mapping;

namespace FM12XXConfigurator.Common.ParameterMapping
{
    public sealed class OperatorListDataSetCell : FmDataSetCell
    {
        protected override object GetValue(Profile profile)
        {
            Profile.HomeOperatorRow row = profile.HomeOperator[0];

            var builder = new StringBuilder();
            builder.Append(row.HomeOperator);

            // Codes follow ascending OperatorId, so the item at position n (counting the home
            // operator as 0) holds the code with the n-th smallest id.
            foreach (var op in profile.OperatorsList.AsEnumerable().OrderBy(x => x.OperatorId))
            {
                builder.Append(",");
                builder.Append(op.Code);
            }

            return builder.ToString();
        }

        protected override void SetValue(Profile profile, string value)
        {
            var ops = value.Split(',');

            Profile.HomeOperatorRow row = profile.HomeOperator[0];
            row.HomeOperator = ops[0];

            Profile.OperatorsListDataTable opsTable = profile.OperatorsList;
            // The value must hold at least 50 items, or ops[i] throws. Item i goes to operator id
            // i-1 of profile id 1, so items 1 to 49 fill ids 0 to 48.
            for (int i = 1; i < 50; i++)
            {
                Profile.OperatorsListRow op = opsTable.FindByProfileIdOperatorId(1, i - 1);
                op.Code = ops[i];
            }
        }
    }
}
