/*
 * Checks that Helper.CreateInstance builds the given type from the arguments passed: none, two
 * strings, or a single null.
 */
using System;
using SilverlightApplication1.Control;
using SilverlightApplication1.Utils;
using Xunit;

namespace SilverlightApplication1.Tests
{
    public class HelperTests
    {
        [Fact]
        public void CreateInstancePicksTheConstructorFromItsArguments()
        {
            // ViewStack builds each view this way, through its parameterless constructor.
            Assert.IsType<ViewInfo>(Helper.CreateInstance(typeof(ViewInfo)));

            // The two strings land in CurrentViewName and PreviousViewName in the order passed.
            ViewStackSelectionChangedEventArgs args = (ViewStackSelectionChangedEventArgs)Helper.CreateInstance(
                typeof(ViewStackSelectionChangedEventArgs), "AboutUS", "Home");
            Assert.Equal("AboutUS", args.CurrentViewName);
            Assert.Equal("Home", args.PreviousViewName);

            // A lone null argument is expected to throw NullReferenceException rather than build
            // an object.
            Assert.Throws<NullReferenceException>(() => Helper.CreateInstance(typeof(ViewNotFoundException), new object[] { null }));
        }
    }
}
