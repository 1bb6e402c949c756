/*
 * Checks the comparers used to sort the clash list. Each comparer gets a direction, then sorts
 * clash view models built from plain strings, and the test reads the sorted strings back. Ids and
 * magnitudes sort by their number, statuses by a fixed review order, and empty or null values go
 * after the others.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Views;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Rules behind the clash list's sorting (the comparers ClashesControl hands to its grid view).
    /// </summary>
    public class ScreensRulesTests
    {
        /// <summary>
        /// Sets the direction before sorting and builds one view model per value with clash. It
        /// sorts with ArrayList.Sort, which takes a non-generic IComparer, then maps each sorted
        /// model back to its string with value.
        /// </summary>
        private static string[] Sorted(CustomizedComparer comparer, ListSortDirection direction,
            Func<string, ClashViewModel> clash, Func<ClashViewModel, string> value, params string[] values)
        {
            comparer.SetDirection(direction);
            var list = new ArrayList(values.Select(clash).ToList());
            list.Sort(comparer);
            return list.Cast<ClashViewModel>().Select(value).ToArray();
        }

        [Fact]
        public void ClashIdsSortByTheirNumberWithEmptyIdsAfterThem()
        {
            Func<string, ClashViewModel> clash = v => new ClashViewModel { Index = v };
            Func<ClashViewModel, string> index = c => c.Index;

            // The number after the prefix decides regardless of letter case, so CLASH2 comes
            // before CLASH10, the reverse of a plain string sort.
            Assert.Equal(new[] { "Clash1", "CLASH2", "CLASH10", "" },
                Sorted(new ClashNameComparer(), ListSortDirection.Ascending, clash, index, "CLASH10", "", "CLASH2", "Clash1"));
            Assert.Equal(new[] { "CLASH10", "CLASH2", "Clash1" },
                Sorted(new ClashNameComparer(), ListSortDirection.Descending, clash, index, "CLASH2", "Clash1", "CLASH10"));
            // Clashes without an id compare equal to each other.
            Assert.Equal(new[] { "CLASH1", null, null },
                Sorted(new ClashNameComparer(), ListSortDirection.Ascending, clash, index, null, "CLASH1", null));
        }

        [Fact]
        public void MagnitudesSortByTheirNumberBeforeTheUnit()
        {
            Func<string, ClashViewModel> clash = v => new ClashViewModel { Magnitude = v };
            Func<ClashViewModel, string> magnitude = c => c.Magnitude;

            // The number before the unit is compared as a number, 9 before 10 before 120, and the
            // empty string goes last.
            Assert.Equal(new[] { "9 mm", "10 mm", "120 mm", "" },
                Sorted(new MagnitudeComparer(), ListSortDirection.Ascending, clash, magnitude, "120 mm", "", "9 mm", "10 mm"));
            Assert.Equal(new[] { "9 mm", null, null },
                Sorted(new MagnitudeComparer(), ListSortDirection.Ascending, clash, magnitude, null, "9 mm", null));
        }

        [Fact]
        public void StatusesSortInTheirReviewOrder()
        {
            Func<string, ClashViewModel> clash = v => new ClashViewModel { Status = v };
            Func<ClashViewModel, string> status = c => c.Status;

            // The fixed order puts Ignored before Closed, which is not alphabetical.
            Assert.Equal(new[] { "Open", "Ignored", "Closed", "Resolved" },
                Sorted(new StatusComparer(), ListSortDirection.Ascending, clash, status, "Resolved", "Open", "Closed", "Ignored"));
            // A status that is no review state goes after the known ones; empty ones go last.
            Assert.Equal(new[] { "Open", "Closed", "Pending", "", "" },
                Sorted(new StatusComparer(), ListSortDirection.Ascending, clash, status, "", "Pending", "Closed", "", "Open"));
        }
    }
}
