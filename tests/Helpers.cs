/*
 * Helpers for the form tests: they reach private fields, properties and methods of the forms
 * through reflection, draw small PNG files into new temporary folders, and build a shown MainForm
 * with layers added the way its add button would add them. The assembly attribute turns off
 * parallel test runs, so no two tests drive forms at the same time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace レンチ作成.Tests
{
    /// <summary> Test helpers: private members of the forms, and pictures the tests draw. </summary>
    internal static class Helpers
    {
        /// <summary>
        /// Only instance members of any visibility match, so static members are never found by Get,
        /// Set or Call.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object target, string name)
        {
            // A field is looked for first and a property only when no field has that name; if
            // neither exists, the property lookup yields null and GetValue throws
            // NullReferenceException.
            var field = target.GetType().GetField(name, All);
            if (field != null) return (T)field.GetValue(target);
            return (T)target.GetType().GetProperty(name, All).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            // Only properties are looked up here, never fields.
            target.GetType().GetProperty(name, All).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            // The method is found by name alone, so a name with several overloads makes GetMethod
            // throw AmbiguousMatchException.
            return target.GetType().GetMethod(name, All).Invoke(target, args);
        }

        public static decimal Nud(Form form, string name)
        {
            return Get<NumericUpDown>(form, name).Value;
        }

        public static string TempDir()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call makes a new, empty
            // folder.
            var dir = Path.Combine(Path.GetTempPath(), "lenti-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary> A 60 × 90 PNG, transparent but for rows fromY to toY in one colour. </summary>
        public static string Png(string dir, string name, Color color, int fromY = 0, int toY = 90)
        {
            var path = Path.Combine(dir, name);
            using (var bmp = new Bitmap(60, 90))
            {
                using (var g = Graphics.FromImage(bmp))
                using (var brush = new SolidBrush(color))
                {
                    // The height is toY - fromY, so the defaults fill all 90 rows, while fromY 60
                    // and toY 90 fill only the bottom 30 rows and leave the rest transparent.
                    g.FillRectangle(brush, 0, fromY, 60, toY - fromY);
                }
                bmp.Save(path, ImageFormat.Png);
            }
            return path;
        }

        public static MainForm ShownMainForm()
        {
            var form = new MainForm();
            // Show creates the window and raises Load before any test reads the controls.
            form.Show();
            return form;
        }

        public static List<ImageInfo> Layers(MainForm form)
        {
            return Get<ImageInfoList>(form, "ImageInfoData");
        }

        public static TabControlData Tab(MainForm form, ImageInfo info)
        {
            return Get<Dictionary<ImageInfo, TabControlData>>(form, "ImageInfo_TabControlData")[info];
        }

        /// <summary> What btnAdd_Click does once the file dialog has answered. </summary>
        public static ImageInfo AddLayer(MainForm form, string path)
        {
            // The test fails here unless Ctrl2Info returns true before the new layer is appended.
            Assert.True((bool)Call(form, "Ctrl2Info"));
            // The new layer has no second picture, no colour change, depth preset _0 and
            // transparency off.
            var info = new ImageInfo(path, false, ColorChangeFactory.None, DeepInfoFactory._0, new TransparentsInfo(false, 0));
            Layers(form).Add(info);
            // Refreshing from the new layer gives it the tab that Tab later finds in
            // ImageInfo_TabControlData.
            Call(form, "RefreshImageFromInfo", info);
            return info;
        }
    }
}
