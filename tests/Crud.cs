using System;
using Ats.Foundation.Condition;
using Xunit;

namespace Brivalin.Plugin.Quariro.Frtb.Tests
{
    /// <summary>
    /// The path every table's calls share: rows keyed "1" and "2" are inserted, row "1" is found,
    /// replaced and deleted, and row "2" is counted through a condition on the key field.
    /// </summary>
    internal static class Crud
    {
        internal static void Check<T>(string keyField, Func<string, T> make, Func<T, bool> insert, Func<string, T> find,
            Func<T, bool> update, Func<Condition, int> count, Func<T, bool> delete) where T : class
        {
            T first = make("1");
            Assert.True(insert(first));
            Assert.True(insert(make("2")));
            Assert.Same(first, find("1"));

            T changed = make("1");
            Assert.True(update(changed));
            Assert.Same(changed, find("1"));

            Condition co = new Condition();
            co.AndCondition(keyField, "2");
            Assert.Equal(1, count(co));
            Assert.Equal(2, count(new Condition()));

            Assert.True(delete(changed));
            Assert.Null(find("1"));
            Assert.NotNull(find("2"));
        }
    }
}
