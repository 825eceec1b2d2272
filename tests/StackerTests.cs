/*
 * Drives the Stacker plug-in's bed shape window through a host with a simulated printer
 * connection. Tests open the window from the toolbar button and type into its text boxes, then
 * check the active shape, the commands the simulated device received and the text box colours. The
 * window is a static of the plug-in, so Dispose disposes it and clears that static. The last test
 * closes and restarts the host, then switches printers, to show shapes are stored with each
 * printer's settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RepetierHost.model;
using Stacker;
using Xunit;
using static Tests.HostFixture;

namespace Tests
{
    public class StackerTests : IDisposable
    {
        Main main;
        Stacker.Stacker Plugin => (Stacker.Stacker)main.plugins.Find(p => p is Stacker.Stacker);
        /// <summary>
        /// Valid only once Start has run; the connector is a simulated device that records each
        /// command it receives.
        /// </summary>
        SimulatedPrinter Device => (SimulatedPrinter)main.connection.connector;

        Main Start(int extruders = 1)
        {
            NewPrinter(extruders);
            return main = HostFixture.Start(typeof(Stacker.Stacker).Assembly);
        }

        BedShapeSelection Open()
        {
            main.GetToolstrip().Items["bedShapeButton"].PerformClick();
            return BedShapeSelection.GetForm();
        }

        void SetValue(string box, string text)
        {
            TextBox t = Find<TextBox>(BedShapeSelection.GetForm(), box);
            t.Text = text;
            // Validation is forced here because merely setting Text does not store the value.
            Validate(t);
        }

        public void Dispose()
        {
            // The window is a static of the plug-in: each test starts with a new one.
            BedShapeSelection.GetForm().Dispose();
            ResetStatics(typeof(BedShapeSelection), "_instance");
            main?.Dispose();
        }

        [Fact]
        public void ExtruderSetupOpensFilledFromFreshPrinterAndOpensAgainAfterClose()
        {
            Start();
            BedShapeSelection form = Open();
            Assert.True(form.Visible);
            Assert.Equal("0", Find<TextBox>(form, "xMin").Text);
            Assert.Equal("100", Find<TextBox>(form, "xMax").Text);
            // A fresh printer starts with a copy count of 1, and with one extruder the extruder
            // group is hidden.
            Assert.Equal(1, Plugin.shapes.activeShape.ditto);
            Assert.False(Find<GroupBox>(form, "extrudersBox").Visible);

            form.Close();
            // Lets the close finish so the next Open must create a new window rather than reuse
            // the closed one.
            Application.DoEvents();
            BedShapeSelection again = Open();
            Assert.NotSame(form, again);
            Assert.True(again.Visible);
            Assert.Equal("100", Find<TextBox>(again, "xMax").Text);
        }

        [Fact]
        public void EditUsableAreaStoresValidNumbersIgnoresNegativesAndMarksText()
        {
            Start();
            Device.Connect();
            BedShapeSelection form = Open();
            // Commands sent before this point are ignored; only the edits' own commands are
            // counted.
            int sent = Device.received.Count;

            SetValue("xMin", "50");
            SetValue("yMax", "120.5");
            Assert.Equal(50f, Plugin.shapes.activeShape.xMin);
            Assert.Equal(120.5f, Plugin.shapes.activeShape.yMax);
            // Each accepted edit sends one copy-mode command while connected, so two edits send it
            // twice.
            Assert.Equal(new[] { "M280 S0", "M280 S0" }, Device.received.GetRange(sent, 2));

            // A negative value is ignored without an error mark and sends nothing.
            SetValue("xMin", "-5");
            Assert.Equal(50f, Plugin.shapes.activeShape.xMin);
            Assert.Equal(sent + 2, Device.received.Count);
            Assert.Equal(SystemColors.Window, Find<TextBox>(form, "xMin").BackColor);

            // Text that is not a number is also ignored, but the box turns red.
            SetValue("xMin", "abc");
            Assert.Equal(50f, Plugin.shapes.activeShape.xMin);
            Assert.Equal(Color.Red, Find<TextBox>(form, "xMin").BackColor);
        }

        [Fact]
        public void CopyModeIsSentOnConnectAndNotWhileDisconnected()
        {
            Start();
            Open();
            SetValue("xMax", "150");
            Assert.Equal(150f, Plugin.shapes.activeShape.xMax);
            // While disconnected an edit changes the shape but sends nothing.
            Assert.Empty(Device.received);

            Device.Connect();
            // Connecting sends the copy-mode command once.
            Assert.Equal(new[] { "M280 S0" }, Device.received);
        }

        [Fact]
        public void TwoExtrudersChooseDittoAndCopyAreaToOtherExtruder()
        {
            Start(2);
            Device.Connect();
            BedShapeSelection form = Open();
            ComboBox ditto = Find<ComboBox>(form, "dittoExtruders");
            Assert.True(Find<GroupBox>(form, "extrudersBox").Visible);
            // With two extruders the copy count starts at 1 and is sent as S0; choosing 2 makes
            // the next edit send S1.
            Assert.Equal(1, ditto.SelectedItem);

            ditto.SelectedItem = 2;
            SetValue("xMin", "30");
            Assert.Equal("M280 S1", Device.received[Device.received.Count - 1]);
            form.Close();
            Application.DoEvents();
            form = Open();
            Assert.Equal(2, Find<ComboBox>(form, "dittoExtruders").SelectedItem);
            Assert.Equal(2, Plugin.shapes.activeShape.ditto);

            ComboBox copyExt = Find<ComboBox>(form, "copyExt");
            // The copy target list offers only extruder 2, the one besides the active one.
            Assert.Equal(new object[] { 2 }, new object[] { copyExt.Items[0] });
            Find<Button>(form, "buttonCopy").PerformClick(); // no extruder chosen yet: nothing to copy
            Assert.Single(Plugin.shapes.printableShapes);
            copyExt.SelectedIndex = 0;
            PShape active = Plugin.shapes.activeShape;
            // Copying asks for confirmation, answered with OK here.
            Answer("OK", () => Find<Button>(form, "buttonCopy").PerformClick());
            PShape target = Plugin.shapes.printableShapes[1];
            Assert.NotSame(active, target);
            Assert.Same(active, Plugin.shapes.printableShapes[0]);
            // The copy carries the active shape's values, 30 and 100, into a new second shape,
            // while the active shape stays first.
            Assert.Equal(30f, target.xMin);
            Assert.Equal(100f, target.xMax);
            Assert.Equal(30f, active.xMin);
        }

        [Fact]
        public void ShapesAreSavedWithPrinterSettingsAndOnCloseAndComeBack()
        {
            string name = NewPrinter();
            main = HostFixture.Start(typeof(Stacker.Stacker).Assembly);
            Open();
            SetValue("xMin", "40");
            // Closing the host is expected to save the shape, since no printer settings are
            // applied before it.
            main.Close();
            Dispose();

            main = HostFixture.Start(typeof(Stacker.Stacker).Assembly);
            Assert.Equal(40f, Plugin.shapes.activeShape.xMin);
            Open();
            SetValue("xMax", "160");
            // Applying a clone of the settings is expected to store the changed xMax with the
            // printer.
            main.ApplyPrinterSettings(main.printer.settings.Clone());

            main.SelectPrinter(NewPrinter());
            // A new printer brings default shape values, so xMin is 0 until the first printer is
            // chosen again.
            Assert.Equal(0f, Plugin.shapes.activeShape.xMin);
            main.SelectPrinter(name);
            Assert.Equal(40f, Plugin.shapes.activeShape.xMin);
            Assert.Equal(160f, Plugin.shapes.activeShape.xMax);
            Assert.Equal("160", Find<TextBox>(BedShapeSelection.GetForm(), "xMax").Text);

            main.printer.Registry.SetInt("ActiveAssembly", -1); // as Export stores it for a shape in no list
            main.SelectPrinter(name);
            // The stored shape still comes back when the saved assembly index refers to no list.
            Assert.Equal(40f, Plugin.shapes.activeShape.xMin);
        }
    }
}
