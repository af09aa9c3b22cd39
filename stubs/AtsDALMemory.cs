// Stand-in for the Ats platform's DAL server, which is not here and no registry serves: each
// server is one in-memory table that does the work for real and answers as the DAL does, with a
// header and a body.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Ats.DAL.Interface;
using Ats.DAL.Interface.DataManager.StaticData;
using Ats.DAL.Interface.DX;
using Ats.DAL.Interface.Frtb;
using Ats.DAL.Interface.StaticData;
using Ats.Foundation.Condition;
using Ats.Foundation.Message;
using Ats.Model;
using Ats.Model.DataManager.StaticData;
using Ats.Model.DX;
using Ats.Model.Frtb;

namespace Ats.DAL.Memory
{
    /// <summary>
    /// One table held in memory, in insertion order. A condition's field tests are ANDed; a field
    /// is the public property of that name, and its value is converted to the property's type
    /// before it is compared. The table name is not used: a server is one table. An exception
    /// becomes a failed header with its message and a null body.
    /// </summary>
    public class MemoryDALServer<T> : IBaseDALServer<T>
    {
        private readonly List<T> rows = new List<T>();

        public AtsMsg<T> Insert(T po)
        {
            return Answer(() => { rows.Add(po); return po; });
        }

        public AtsMsg<T> Delete(Condition co)
        {
            return Answer(() => { rows.RemoveAll(Matcher(co)); return default(T); });
        }

        /// <summary>
        /// Puts po in the place of each matching row.
        /// </summary>
        public AtsMsg<T> Update(T po, Condition co)
        {
            return Answer(() =>
            {
                Predicate<T> match = Matcher(co);
                for (int i = 0; i < rows.Count; i++)
                {
                    if (match(rows[i]))
                    {
                        rows[i] = po;
                    }
                }
                return po;
            });
        }

        /// <summary>
        /// Removes the rows the condition matches, then adds the list.
        /// </summary>
        public AtsMsg<List<T>> UpdateBatch(List<T> list, Condition co)
        {
            return Answer(() =>
            {
                List<T> added = new List<T>(list);
                rows.RemoveAll(Matcher(co));
                rows.AddRange(added);
                return list;
            });
        }

        public AtsMsg<List<T>> Select(Condition co)
        {
            return Answer(() => rows.FindAll(Matcher(co)));
        }

        public AtsMsg<List<T>> SelectAll()
        {
            return Answer(() => new List<T>(rows));
        }

        /// <summary>
        /// Counts the rows the condition matches, paging aside.
        /// </summary>
        public AtsMsg<Dictionary<string, int>> SelectCount(Condition co)
        {
            return Answer(() => new Dictionary<string, int> { { "Counts", rows.FindAll(Matcher(co)).Count } });
        }

        /// <summary>
        /// The matching rows of page PageIndex (1-based) of size PageSize; PageSize 0 gives them all.
        /// </summary>
        public AtsMsg<List<T>> SelectPage(Condition co)
        {
            return Answer(() =>
            {
                IEnumerable<T> found = rows.FindAll(Matcher(co));
                if (co.PageSize > 0)
                {
                    found = found.Skip((co.PageIndex - 1) * co.PageSize).Take(co.PageSize);
                }
                return found.ToList();
            });
        }

        private static Predicate<T> Matcher(Condition co)
        {
            List<Predicate<T>> tests = co.Conditions.Select(info =>
            {
                PropertyInfo property = typeof(T).GetProperty(info.FieldName);
                if (property == null)
                {
                    throw new ArgumentException(typeof(T).Name + " has no field " + info.FieldName);
                }
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                object value = info.Value == null ? null : Convert.ChangeType(info.Value, type, CultureInfo.InvariantCulture);
                bool equal = info.Operator == ConditionOperator.Equal;
                return (Predicate<T>)(row => Equals(property.GetValue(row), value) == equal);
            }).ToList();
            return row => tests.All(test => test(row));
        }

        private static AtsMsg<TBody> Answer<TBody>(Func<TBody> work)
        {
            try
            {
                TBody body = work();
                return new AtsMsg<TBody> { Header = new AtsMsgHeader { Success = true }, Body = body };
            }
            catch (Exception ex)
            {
                return new AtsMsg<TBody> { Header = new AtsMsgHeader { Success = false, Message = ex.Message } };
            }
        }
    }

    public class FrtbCurvecategoryDALServer : MemoryDALServer<FrtbCurvecategory>, IFrtbCurvecategoryDALServer { }
    public class FrtbCurveratesDALServer : MemoryDALServer<FrtbCurverates>, IFrtbCurveratesDALServer { }
    public class FrtbCurvesDALServer : MemoryDALServer<FrtbCurves>, IFrtbCurvesDALServer { }
    public class FrtbPortfoliosDALServer : MemoryDALServer<FrtbPortfolios>, IFrtbPortfoliosDALServer { }
    public class FrtbDesksDALServer : MemoryDALServer<FrtbDesks>, IFrtbDesksDALServer { }
    public class FrtbDeskFoldersDALServer : MemoryDALServer<FrtbDeskFolders>, IFrtbDeskFoldersDALServer { }
    public class SaFxParamsDALServer : MemoryDALServer<SaFxParams>, ISaFxParamsDALServer { }
    public class SaBondParamsDALServer : MemoryDALServer<SaBondParams>, ISaBondParamsDALServer { }
    public class SaSwapParamsDALServer : MemoryDALServer<SaSwapParams>, ISaSwapParamsDALServer { }
    public class SaRptPortDALServer : MemoryDALServer<SaRptPort>, ISaRptPortDALServer { }
    public class SaRptDrcDALServer : MemoryDALServer<SaRptDrc>, ISaRptDrcDALServer { }
    public class SaRptRraoDALServer : MemoryDALServer<SaRptRrao>, ISaRptRraoDALServer { }
    public class SaRptSensitivityDALServer : MemoryDALServer<SaRptSensitivity>, ISaRptSensitivityDALServer { }
    public class SaRptTotalDALServer : MemoryDALServer<SaRptTotal>, ISaRptTotalDALServer { }
    public class SaRptExceptionDALServer : MemoryDALServer<SaRptException>, ISaRptExceptionDALServer { }
    public class FloatingratesDALServer : MemoryDALServer<Floatingrates>, IFloatingratesDALServer { }
    public class PairDALServer : MemoryDALServer<Pair>, IPairDALServer { }
    public class DxVolatilitiesDALServer : MemoryDALServer<DxVolatilities>, IDxVolatilitiesDALServer { }

    public class CurrencyDALServer : MemoryDALServer<Currency>, ICurrencyDALServer { }
}
