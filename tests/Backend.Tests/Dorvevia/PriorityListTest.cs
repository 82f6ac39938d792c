/*
 * Checks that PriorityList yields lower priority numbers first and keeps insertion order within
 * one priority. It also checks that the list can be enumerated again and in nested loops, and that
 * it is empty after Clear.
 */
using System.Collections.Generic;
using Dorvevia.QTP.Utils;
using NUnit.Framework;

namespace Backend.Tests.Dorvevia
{
    [TestFixture]
    public class PriorityListTest
    {
        [Test]
        public void ItemsComeOutByPriorityThenInsertionOrder()
        {
            var list = new PriorityList<string>();
            list.Add(2, "c");
            list.Add(1, "a");
            list.Add(2, "d");
            list.Add(0, "z");
            list.Add(1, "b");

            CollectionAssert.AreEqual(new[] { "z", "a", "b", "c", "d" }, new List<string>(list));
            CollectionAssert.AreEqual(new[] { "z", "a", "b", "c", "d" }, new List<string>(list));

            // Nested loops each keep their own position.
            int pairs = 0;
            // Five items in each loop give 5 × 5 = 25; a shared position would end a loop early.
            foreach (string x in list)
                foreach (string y in list)
                    pairs++;
            Assert.AreEqual(25, pairs);

            list.Clear();
            CollectionAssert.IsEmpty(new List<string>(list));
        }
    }
}
