/*
 * Tests how CBrandBase picks and sets up a brand. The first test writes each Brand registry value,
 * builds a brand through GetBrandFnObj and checks its class, title and enum value, then the DPI
 * rules, and restores the registry afterwards. The second routes resource lookups through a
 * recorder so that each image getter can be tied to the one resource it loads at each DPI. The
 * last two tests pin the CD/DVD label text and the recovery wording.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using MelvoMex;
using MelvoMex.Brand_Class;
using MelvoMex.ENUM;
using Microsoft.Win32;
using Xunit;

namespace MelvoMex.Tests
{
    public class BrandTests
    {
        [Fact]
        public void GetBrandFnObjFollowsTheRegistryBrandAndKeepsOnly96Or120()
        {
            // Finds the shortest prefix of the key path that is missing under HKLM, so cleanup
            // removes only keys this test creates; it stays null when the whole path exists.
            string path = eRyConstants.REG_KEY_PATH_FRAMEWORK;
            string missing = null;
            string[] parts = path.Split('\\');
            for (int i = 1; i <= parts.Length && missing == null; i++)
            {
                string part = string.Join("\\", parts, 0, i);
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(part))
                    if (key == null) missing = part;
            }
            // With a null default this is null whether the value or the key is absent, and
            // SetBrand turns null into a delete.
            object old = Registry.GetValue("HKEY_LOCAL_MACHINE\\" + path, eRyConstants.REG_KEY_NAME_BRAND, null);
            try
            {
                Check(eRyConstants.BRAND_NAME_GATEWAY, typeof(CBrandGW), eRyConstants.BRAND_FULLNAME_GATEWAY, PLATFORM_BRAND.GATEWAY);
                // A mixed-case spelling is expected to resolve to the pelraVo class too.
                Check("Pelravo", typeof(CBrandeMa), eRyConstants.BRAND_FULLNAME_PELRAVO, PLATFORM_BRAND.PELRAVO);
                Check(eRyConstants.BRAND_NAME_CALMELIXBELL, typeof(CBrandPB), eRyConstants.BRAND_FULLNAME_CALMELIXBELL, PLATFORM_BRAND.CALMELIXBELL);
                Check(eRyConstants.BRAND_NAME_ALRIRIO, typeof(CBrandAlririo), eRyConstants.BRAND_FULLNAME_ALRIRIO, PLATFORM_BRAND.ALRIRIO);
                // An unrecognised value, and on the next line a missing one, both fall back to the
                // Alririo brand.
                Check("Unknown", typeof(CBrandAlririo), eRyConstants.BRAND_FULLNAME_ALRIRIO, PLATFORM_BRAND.ALRIRIO);
                Check(null, typeof(CBrandAlririo), eRyConstants.BRAND_FULLNAME_ALRIRIO, PLATFORM_BRAND.ALRIRIO);

                // 120 is kept and its rate is 120 / 96 = 1.25. 144 is not kept and falls back to
                // 96, yet the OS value of 144 still gives 144 / 96 = 1.5.
                CBrandBase brand = CBrandBase.GetBrandFnObj(120);
                Assert.Equal(120, brand.DPIValue);
                Assert.Equal(1.25f, brand.DPIRateValue);
                brand = CBrandBase.GetBrandFnObj(144);
                Assert.Equal(96, brand.DPIValue);
                brand.OS_DPIValue = 144;
                Assert.Equal(1.5f, brand.fOS_DPIRateValue);
            }
            finally
            {
                // Deleting from the first missing key removes everything the test created;
                // otherwise the old value is put back, or deleted if there was none.
                if (missing != null)
                    Registry.LocalMachine.DeleteSubKeyTree(missing, false);
                else
                    SetBrand(old);
            }
        }

        /// <summary>
        /// CreateSubKey opens the key or creates any missing parts, and false lets DeleteValue pass
        /// over a value that is already absent.
        /// </summary>
        static void SetBrand(object value)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(eRyConstants.REG_KEY_PATH_FRAMEWORK))
            {
                if (value == null)
                    key.DeleteValue(eRyConstants.REG_KEY_NAME_BRAND, false);
                else
                    key.SetValue(eRyConstants.REG_KEY_NAME_BRAND, value);
            }
        }

        static void Check(string value, Type type, string title, PLATFORM_BRAND brandValue)
        {
            SetBrand(value);
            CBrandBase brand = CBrandBase.GetBrandFnObj(96);
            Assert.IsType(type, brand);
            Assert.Equal(title, brand.m_szTitle);
            Assert.Equal(brandValue, brand.GetBrandValue);
        }

        /// <summary>
        /// Records every resource name looked up, so a test can see which resource an image getter
        /// read.
        /// </summary>
        class RecordingResourceManager : ResourceManager
        {
            public readonly List<string> Names = new List<string>();
            public RecordingResourceManager(string baseName, Assembly assembly) : base(baseName, assembly) { }
            public override object GetObject(string name, CultureInfo culture)
            {
                Names.Add(name);
                return base.GetObject(name, culture);
            }
        }

        [Fact]
        public void EveryImageGetterOfEveryBrandGivesItsOwnImageAtBothDpis()
        {
            // Replaces the generated Resources class's private cached manager, so its lookups pass
            // through the recorder; the finally block restores it even when an assertion fails.
            Type resources = typeof(CBrandBase).Assembly.GetType("MelvoMex.Properties.Resources");
            FieldInfo field = resources.GetField("resourceMan", BindingFlags.NonPublic | BindingFlags.Static);
            object original = field.GetValue(null);
            var recorder = new RecordingResourceManager(resources.FullName, resources.Assembly);
            field.SetValue(null, recorder);
            try
            {
                foreach (CBrandBase brand in new CBrandBase[] { new CBrandAlririo(), new CBrandeMa(), new CBrandGW(), new CBrandPB() })
                {
                    // GetMethods also returns property getters, so image properties are covered as
                    // well as methods.
                    foreach (MethodInfo getter in typeof(CBrandBase).GetMethods())
                    {
                        if (getter.ReturnType != typeof(Image))
                            continue;
                        string[] names = new string[2];
                        int n = 0;
                        foreach (int dpi in new[] { 96, 120 })
                        {
                            brand.DPIValue = dpi;
                            recorder.Names.Clear();
                            Image image = (Image)getter.Invoke(brand, null);
                            Assert.NotNull(image);
                            // Each getter must read exactly one resource at each DPI.
                            names[n++] = Assert.Single(recorder.Names);
                        }
                        string where = brand.GetType().Name + "." + getter.Name + ": " + names[0] + " / " + names[1];
                        // The 120 DPI name must be the 96 DPI name plus _120, for example Logo and
                        // Logo_120, or that name with 20x20 changed to 24x24.
                        Assert.True(names[1] == names[0] + "_120" || names[1] == names[0].Replace("20x20", "24x24"), where);
                    }
                }
            }
            finally
            {
                field.SetValue(null, original);
            }
        }

        [Fact]
        public void CDDVDLabelFillsCountsAndWritesDVDRanges()
        {
            CBrandBase brand = new CBrandAlririo();
            // The DVD count 23 is expected to be written as the range 2~3, while 10 stays 10.
            Assert.Equal("You need 2 blank CDs or 2~3 blank DVDs.", brand.SetCDDVDLabel4UserControl_SelectODD(2, 23));
            Assert.Equal("You need 7 blank CDs or 10 blank DVDs.", brand.SetCDDVDLabel4UserControl_SelectODD(7, 10));

            CBrandBase pb = new CBrandPB();
            // For CBrandPB, OVER_CD_CAPACITY as the CD count is expected to drop the CD part of
            // the sentence.
            Assert.Equal("You need 2~3 blank DVDs.", pb.SetCDDVDLabel4UserControl_SelectODD(eRyConstants.OVER_CD_CAPACITY, 23));
            Assert.Equal("You need 5 blank CDs or 4 blank DVDs.", pb.SetCDDVDLabel4UserControl_SelectODD(5, 4));
        }

        [Fact]
        public void WordingNamesTheBrandAndDropsTheE()
        {
            Assert.Equal("Gateway Recovery Management", new CBrandGW().ReplaceAcereRecoveryWording(eRyConstants.BRAND_FULLNAME_ALRIRIO));
        }
    }
}
