/*
 * Loads MainPage.xaml from the test output folder and checks that the binding paths in four kinds
 * of attribute name real properties on the classes those attributes bind against.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace ViewModelTest_combo.Tests
{
    public class MainPageXamlTests
    {
        [Fact]
        public void EveryBindingNamesAPropertyOfTheClassItBindsTo()
        {
            var boundTo = new[]
            {
                Tuple.Create("ItemsSource", typeof(MainPageViewModel)),
                Tuple.Create("DataMemberBinding", typeof(LISDummyData)),
                Tuple.Create("DisplayMemberPath", typeof(LISComboItem)),
                Tuple.Create("SelectedValueMemberPath", typeof(LISComboItem))
            };
            var page = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "MainPage.xaml"));

            // A binding such as "{Binding X}" becomes "X", and a plain value passes through
            // unchanged.
            var bindings = page.Descendants().Attributes()
                .Join(boundTo, a => a.Name.LocalName, b => b.Item1, (a, b) => Tuple.Create(a.Value.Replace("{Binding ", "").TrimEnd('}'), b.Item2))
                .ToList();

            // Pins the number of matching attributes, so adding or removing one fails the test.
            Assert.Equal(8, bindings.Count);
            // GetProperty returns null when the class has no public property of that name.
            Assert.All(bindings, b => Assert.NotNull(b.Item2.GetProperty(b.Item1)));
        }
    }
}
