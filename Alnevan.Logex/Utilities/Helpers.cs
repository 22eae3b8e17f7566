using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Alnevan.Logex.BusinessLogic.Definitions;

namespace Alnevan.Logex.Utilities
{
    public static class Helpers
    {
        /// <summary>
        /// The name of the member the expression reads, e.g. () => line.SSCC gives "SSCC".
        /// </summary>
        public static string GetFieldName<T>(Expression<Func<T>> member)
        {
            Expression body = member.Body;
            if (body is UnaryExpression)
            {
                body = ((UnaryExpression)body).Operand;
            }
            return ((MemberExpression)body).Member.Name;
        }

        /// <summary>
        /// The line with this SSCC and second batch number; an empty value matches a line that has
        /// none.
        /// </summary>
        public static DEMDocumentLineInfo FindInCollection(List<DEMDocumentLineInfo> lines, string sscc, string batchNumber2)
        {
            return lines.FirstOrDefault(line => (line.SSCC ?? string.Empty) == (sscc ?? string.Empty) &&
                                                (line.BatchNumber2 ?? string.Empty) == (batchNumber2 ?? string.Empty));
        }
    }
}
