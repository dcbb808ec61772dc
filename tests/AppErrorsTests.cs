namespace ApplicationErrors.Tests {
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using Xunit;

    // One class, so that no other test runs while Culture, which is static, is set.
    public class AppErrorsTests {

        /// <summary>
        /// Reads every property whose name starts with the prefix and checks that each returns a
        /// text of its own: a key missing from the .resx, or a wrong manifest name, fails here.
        /// </summary>
        private static (string Name, string Text)[] ReadAll(string prefix, int count) {
            var lookups = typeof(AppErrors).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.Name.StartsWith(prefix))
                .Select(p => (p.Name, Text: (string)p.GetValue(null)))
                .ToArray();
            Assert.Equal(count, lookups.Length);
            Assert.All(lookups, l => Assert.NotEmpty(l.Text));
            Assert.Equal(count, lookups.Select(l => l.Text).Distinct().Count());
            return lookups;
        }

        [Fact]
        public void EachErrorCodeLabelNamesItsCode() {
            Assert.All(ReadAll("TechConsole_ErrorCode_", 30), l => Assert.Contains(Regex.Match(l.Name, @"\d{3}").Value, l.Text));
        }

        [Fact]
        public void StartupErrorDialogHasCaptionAndTextsInEveryLanguage() {
            ReadAll("TechConsole_StartupErrorDialog_", 15);
            Assert.Equal("The program could not start", AppErrors.TechConsole_StartupErrorDialog_Caption_en_US);
        }

        [Fact]
        public void EachUserPermissionsToolErrorNamesItsNumber() {
            Assert.All(ReadAll("UserPermissionsTool_", 20), e => Assert.Contains(Regex.Match(e.Name, @"(?<=Error)\d").Value, e.Text));
        }

        [Fact]
        public void CultureWithoutSatelliteStillReturnsNeutralText() {
            var neutral = AppErrors.TechConsole_StartupErrorDialog_Text_Database_en_US;
            AppErrors.Culture = new CultureInfo("de-DE");
            try {
                Assert.Equal(neutral, AppErrors.TechConsole_StartupErrorDialog_Text_Database_en_US);
            } finally {
                AppErrors.Culture = null;
            }
        }
    }
}
