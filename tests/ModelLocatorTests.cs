/*
 * Checks that ModelLocator raises PropertyChanged for SelectedViewName on every assignment,
 * including one that repeats the current value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Xunit;

namespace SilverlightApplication1.Tests
{
    public class ModelLocatorTests
    {
        [Fact]
        public void EverySetOfSelectedViewNameIsAnnounced()
        {
            ModelLocator model = ModelLocator.Instance;
            List<string> names = new List<string>();
            PropertyChangedEventHandler handler = (sender, e) => names.Add(e.PropertyName);
            model.PropertyChanged += handler;
            try
            {
                // The Home button sets the name that Page_Loaded has set already.
                model.SelectedViewName = "Home";
                // Expected to raise an event even though the value is unchanged.
                model.SelectedViewName = "Home";
                model.SelectedViewName = "AboutUS";
            }
            finally
            {
                // Instance is static, so the handler is detached in finally to keep it from
                // collecting events after the test.
                model.PropertyChanged -= handler;
            }

            Assert.Equal(new[] { "SelectedViewName", "SelectedViewName", "SelectedViewName" }, names);
            Assert.Equal("AboutUS", model.SelectedViewName);
        }
    }
}
