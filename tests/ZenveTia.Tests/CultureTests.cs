/*
 * Checks the language switching and the localized text resources. One test drives IMUTermCulture
 * through SetJA, SetEN and SetCN and checks the resource class, the thread UI culture and the
 * raised events. Another reads every IResources property of the English and Japanese classes by
 * reflection. A third scans the program's C# sources for texts filled by NUM_MARK replacement and
 * checks their marks.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using IMUTermResources;
using Xunit;

namespace ZenveTia.Tests
{
    public class CultureTests
    {
        [Fact]
        public void SetJASetENSetCN_SwitchTextsAndRaiseTheEvent()
        {
            var culture = new IMUTermCulture();
            var raised = new System.Collections.Generic.List<CultureName>();
            // Each event records the culture it passed, so the order of events can be compared at
            // the end.
            culture.CurrentCultureChanged += c => raised.Add(c);

            culture.SetJA();
            Assert.IsType<Resource_JA>(culture.Iresx);
            Assert.Equal("ja", Thread.CurrentThread.CurrentUICulture.Name);
            // The Japanese text is kept to prove that the English switch changes the actual text,
            // not only the resource type.
            string ja = culture.Iresx.Main_FailedUSB;

            culture.SetEN();
            Assert.IsType<Resource_EN>(culture.Iresx);
            Assert.Equal("en", Thread.CurrentThread.CurrentUICulture.Name);
            Assert.Equal(CultureName.EN, culture.Language);
            Assert.NotEqual(ja, culture.Iresx.Main_FailedUSB);

            // For CN only the thread culture, Language and the event are checked, not the resource
            // type.
            culture.SetCN();
            Assert.Equal("zh-CN", Thread.CurrentThread.CurrentUICulture.Name);
            Assert.Equal(CultureName.CN, culture.Language);
            // Three switches must raise exactly three events, in call order.
            Assert.Equal(new[] { CultureName.JA, CultureName.EN, CultureName.CN }, raised.ToArray());
            // Resets the thread's UI culture so later tests on this thread do not start in zh-CN.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void EveryTextIsPresentInBothLanguages_AndTheEnglishOneIsEnglish()
        {
            foreach (IResources res in new IResources[] { new Resource_EN(), new Resource_JA() })
            {
                foreach (PropertyInfo p in typeof(IResources).GetProperties())
                {
                    // The failure message names class and property, e.g.
                    // Resource_JA.Main_FailedUSB, so the empty entry is found directly.
                    Assert.False(string.IsNullOrWhiteSpace((string)p.GetValue(res)), res.GetType().Name + "." + p.Name);
                }
            }
            var en = new Resource_EN();
            // These ranges cover hiragana, katakana and the CJK ideographs, so any Japanese left
            // in the English format texts fails.
            Assert.DoesNotMatch("[\u3040-\u30ff\u4e00-\u9fff]", en.CANDlg_CurrentEXTFormat);
            Assert.DoesNotMatch("[\u3040-\u30ff\u4e00-\u9fff]", en.CANDlg_CurrentSTDFormat);
        }

        [Fact]
        public void EveryTextTheProgramFillsHoldsTheNumMark_AndNoneHoldsAFormatItem()
        {
            string src = System.IO.Path.Combine(TestPaths.Root, "ZenveTia", "src");
            // Collects property names used as Iresx.Name.Replace(NUM_MARK in the sources; Distinct
            // keeps each name once even if it is filled in several places.
            var filled = System.IO.Directory.GetFiles(src, "*.cs")
                .SelectMany(f => Regex.Matches(System.IO.File.ReadAllText(f), @"Iresx\.(\w+)\.Replace\(NUM_MARK").Cast<Match>())
                .Select(m => m.Groups[1].Value).Distinct().ToList();
            // Without this, a pattern that matched nothing would let the loop below pass with no
            // checks.
            Assert.NotEmpty(filled);
            foreach (IResources res in new IResources[] { new Resource_EN(), new Resource_JA() })
            {
                foreach (string key in filled)
                {
                    // Each filled text must hold the literal *** in both languages.
                    Assert.Contains("***", (string)typeof(IResources).GetProperty(key).GetValue(res));
                }
                foreach (PropertyInfo p in typeof(IResources).GetProperties())
                {
                    // No text may carry a composite format item such as {0}.
                    Assert.DoesNotContain("{0}", (string)p.GetValue(res));
                }
                // The window tests compare the status label with Main_ReceivingData verbatim, so
                // this text must carry no mark.
                Assert.DoesNotContain("***", res.Main_ReceivingData);
            }
        }
    }
}
