// The list view after the location dialog (issue 18): Parent.UpdateLocation reloads the list grid when the selected
// tree node's text is the grid caption DLG_GRID_USER_NAME_REGIST, the node of the station columns.
using System;
using BraveBex.Commons;
using BraveBex.Displays;
using C1.Win.C1FlexGrid;
using Xunit;
using static BraveBex.Tests.TestApp;

namespace BraveBex.Tests
{
    [Collection("app")]
    public class LocationTests
    {
        /// <summary>
        /// Enters the names in the location dialog that <paramref name="open"/> opens and registers them; a refused
        /// registration is cancelled.
        /// </summary>
        internal static void Register(Action open, params string[] names)
        {
            Boxes.OnDialog = d =>
            {
                var grid = (C1FlexGrid)Find(d, "gdLocation");
                for (int i = 0; i < names.Length; i++) grid.SetData(1 + i, 1, names[i]);
                Click(d, "btnRegister");
                if (d.Visible) Click(d, "btnCancel");
            };
            try { open(); Pump(); } finally { Boxes.OnDialog = null; }
        }

        [Fact]
        public void RegisteredAndRenamedLocationShowsInTheListAndSurvivesItsSave()
        {
            var parent = OpenSystem(3);
            var grid = ListTests.Node(parent, "BI_NODE_NO");
            int row = grid.Rows.Fixed + 1;
            Register(() => Menu(parent, "EDIT_LOCATION"), "Hall");
            Assert.Equal(new[] { MessageCommon.MsgCompLocation }, Boxes.Take());
            ListTests.Type(grid, row, "BI_LOCATION", "Hall");
            ListTests.Update(parent);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Boxes.Take());

            // Renamed: the list shows the new name at once, and a later list save keeps it.
            Register(() => Menu(parent, "EDIT_LOCATION"), "Gate");
            Assert.Equal(new[] { MessageCommon.MsgCompLocation }, Boxes.Take());
            Assert.Equal("Gate", grid.GetData(row, "BI_LOCATION"));
            ListTests.Type(grid, row, "BI_DEVICE_NAME", "Lobby");
            ListTests.Update(parent);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Boxes.Take());
            Assert.Equal("Gate", ReadBack("2").TerminalData["BI_LOCATION"]);
        }
    }
}
