/*
 * Checks the reflection helpers that find types, methods and attribute instances carrying a given
 * attribute, using LigerMarkAttribute on a few classes under the Marked namespace. The classes
 * give each call something to include and something to leave out: Unmarked carries no attribute,
 * MarkedInner sits one namespace deeper, and MarkedTop has one marked and one plain method plus
 * two instances of the attribute.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NUnit.Framework;
using Pridedor.Liger.Utils;
using Backend.Tests.Liger.Marked;
using Backend.Tests.Liger.Marked.Inner;

namespace Backend.Tests.Liger
{
    /// <summary>
    /// AllowMultiple lets MarkedTop carry two instances, and GetCustomAttribute has to return both
    /// of them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public class LigerMarkAttribute : Attribute
    {
        public string Name;
        public LigerMarkAttribute(string name) { Name = name; }
    }

    [TestFixture]
    public class AttributeUtilTest
    {
        const string Package = "Backend.Tests.Liger.Marked";
        readonly Type mark = typeof(LigerMarkAttribute);

        [Test]
        public void FindsMarkedTypesMethodsAndAttributes()
        {
            // Without the extra flag, only types directly in the named namespace count, so
            // MarkedInner is left out; with true, and in the recurrence variant, it is included.
            CollectionAssert.AreEquivalent(new[] { typeof(MarkedTop) }, AttributeUtil.GetClassTypeList(Package, mark));
            CollectionAssert.AreEquivalent(new[] { typeof(MarkedTop), typeof(MarkedInner) },
                AttributeUtil.GetClassTypeList(Package, mark, true));
            CollectionAssert.AreEquivalent(new[] { typeof(MarkedTop), typeof(MarkedInner) },
                AttributeUtil.GetClassTypeRecurrenceList(Package, mark));

            List<MethodInfo> methods = AttributeUtil.GetMethodTypeList(typeof(MarkedTop), mark);
            Assert.AreEqual(1, methods.Count);
            Assert.AreEqual("Marked", methods[0].Name);

            List<LigerMarkAttribute> marks = AttributeUtil.GetCustomAttribute<LigerMarkAttribute>(typeof(MarkedTop));
            CollectionAssert.AreEquivalent(new[] { "first", "second" }, marks.ConvertAll(m => m.Name));
        }
    }
}

namespace Backend.Tests.Liger.Marked
{
    [LigerMark("first"), LigerMark("second")]
    public class MarkedTop
    {
        [LigerMark("method")]
        public void Marked() { }
        public void Plain() { }
    }

    public class Unmarked { }
}

namespace Backend.Tests.Liger.Marked.Inner
{
    [LigerMark("inner")]
    public class MarkedInner { }
}
