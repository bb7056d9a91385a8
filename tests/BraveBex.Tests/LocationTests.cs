// The list view after the location dialog (issue 18): Parent.UpdateLocation reloads the list grid when the selected
// tree node's text is the grid caption DLG_GRID_USER_NAME_REGIST, the node of the station columns.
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
        /// <summary>Enters the names in the location dialog of the Edit menu and registers them.</summary>
        static void Register(Parent parent, params string[] names)
        {
            Boxes.OnDialog = d =>
            {
                var grid = (C1FlexGrid)Find(d, "gdLocation");
                for (int i = 0; i < names.Length; i++) grid.SetData(1 + i, 1, names[i]);
                Click(d, "btnRegister");
            };
            try { Menu(parent, "EDIT_LOCATION"); Pump(); } finally { Boxes.OnDialog = null; }
            Assert.Equal(new[] { MessageCommon.MsgCompLocation }, Boxes.Take());
        }

        [Fact]
        public void RegisteredAndRenamedLocationShowsInTheListAndSurvivesItsSave()
        {
            var parent = OpenSystem(3);
            var grid = ListTests.Node(parent, "BI_NODE_NO");
            int row = grid.Rows.Fixed + 1;
            Register(parent, "Hall");
            ListTests.Type(grid, row, "BI_LOCATION", "Hall");
            ListTests.Update(parent);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Boxes.Take());

            // Renamed: the list shows the new name at once, and a later list save keeps it.
            Register(parent, "Gate");
            Assert.Equal("Gate", grid.GetData(row, "BI_LOCATION"));
            ListTests.Type(grid, row, "BI_DEVICE_NAME", "Lobby");
            ListTests.Update(parent);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Boxes.Take());
            Assert.Equal("Gate", ReadBack("2").TerminalData["BI_LOCATION"]);
        }
    }
}
