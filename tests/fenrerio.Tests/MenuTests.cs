/*
 * Tests for MainForm's category menu and its search box. Each test runs inside Ui.Run on the
 * shared UI thread and signs in through Ui.SignIn, which clears the local store and starts the
 * portal first. The tests then call the form's private click handlers by reflection, with a menu
 * label as sender, and read the private panels they fill. Ui.Close stops the form's timers before
 * disposing it, so no tick runs into the next test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using _pelteVik.Classes;
using Xunit;

namespace fenrerio.Tests
{
    /// <summary>
    /// The menu rows and the search box of MainForm.
    /// </summary>
    public class MenuTests
    {
        [Fact]
        public void ChoosingARowHighlightsItAndOpensItsView()
        {
            Ui.Run(() =>
            {
                var form = Ui.SignIn("sara", "sara-1234");
                var rows = Ui.Get<TableLayoutPanel>(form, "TableLayoutPanel_ProductTypes");
                // Right after sign-in, every control in row 0 of the menu already has the selected
                // background.
                Assert.All(rows.Controls.Cast<Control>().Where(c => rows.GetRow(c) == 0), c => Assert.Equal(Utility.menuBarSelectedBackground, c.BackColor));

                var list = Ui.Get<FlowLayoutPanel>(form, "FlowLayoutPanel_ProductList");
                // The first card is taken before the click so that its disposal can be checked
                // afterwards.
                var card = list.Controls[0];
                // The label passed as sender picks which view the shared handler opens.
                Ui.Call(form, "ProductType_Click", Ui.Get<Label>(form, "Label_AboutUs"), EventArgs.Empty);
                // The cards it replaces are disposed, not left to pile up.
                Assert.True(card.IsDisposed);
                foreach (Control control in rows.Controls)
                    Assert.Equal(rows.GetRow(control) == 6 ? Utility.menuBarSelectedBackground : rows.BackColor, control.BackColor);
                Assert.Equal("تماس با ما", Ui.Get<Label>(form, "Label_SelectedCategory").Text);
                Assert.Equal(5, list.Controls.OfType<TableLayoutPanel>().Count());
                Assert.Contains(Ui.Descend(list), c => c.Text == "آدرس دفتر مرکزی");
                Ui.Close(form);
            });
        }

        [Fact]
        public void ProductKitAndCollegeRowsListTheirCardsOrTheHint()
        {
            Ui.Run(() =>
            {
                var form = Ui.SignIn("sara", "sara-1234");
                var list = Ui.Get<FlowLayoutPanel>(form, "FlowLayoutPanel_ProductList");
                foreach (var row in new[] { "Label_Product", "Label_Kits", "Label_College" })
                {
                    Ui.Call(form, "ProductType_Click", Ui.Get<Label>(form, row), EventArgs.Empty);
                    // Each card's first child carries its Product in Tag, and the title label's
                    // name is "Label_Title_Product" followed by that product's nid.
                    var titles = list.Controls.Cast<Control>().Select(card => card.Controls[0].Controls["Label_Title_Product" + ((Product)card.Controls[0].Tag).nid].Text);
                    Assert.Equal(row == "Label_Product" ? new[] { "آموزش مقدماتی اکسل", "برنامه نویسی پایتون", "عکاسی دیجیتال" }
                        : row == "Label_Kits" ? new[] { "پکیج طراحی وب" } : new[] { "دوره جامع حسابداری" }, titles);
                }
                Ui.Close(form);

                // This account has no kits, so the list holds a hint text at index 0 and the store
                // link at index 1 instead of cards.
                form = Ui.SignIn("reza", "reza-5678");
                Ui.Call(form, "ProductType_Click", Ui.Get<Label>(form, "Label_Kits"), EventArgs.Empty);
                list = Ui.Get<FlowLayoutPanel>(form, "FlowLayoutPanel_ProductList");
                Assert.StartsWith("شما پکیجی ندارید", list.Controls[0].Text);
                Assert.Equal("https://learning-portal.example/store", list.Controls[1].Text);
                Ui.Close(form);
            });
        }

        [Fact]
        public void SearchListsMatchingOwnedItemsAndResetClearsIt()
        {
            Ui.Run(() =>
            {
                var form = Ui.SignIn("sara", "sara-1234");
                var search = Ui.Get<TextBox>(form, "TextBox_Search");
                var list = Ui.Get<FlowLayoutPanel>(form, "FlowLayoutPanel_ProductList");
                var rows = Ui.Get<TableLayoutPanel>(form, "TableLayoutPanel_ProductTypes");

                // The author matches a product and a college.
                search.Text = "مریم احمدی";
                // Assigning Text alone runs the search, with no button press, and it highlights
                // the search row.
                Assert.Equal(Utility.menuBarSelectedBackground, Ui.Get<Label>(form, "Label_Search").BackColor);
                // The list's first control is skipped, so only the cards that follow it are read
                // for their nid.
                Assert.Equal(new[] { "101", "301" }, list.Controls.Cast<Control>().Skip(1).Select(card => ((Product)card.Controls[0].Tag).nid));
                search.Text = "پایتون";
                Assert.Equal(new[] { "102" }, list.Controls.Cast<Control>().Skip(1).Select(card => ((Product)card.Controls[0].Tag).nid));
                search.Text = "هیچ";
                // With no match, the list holds exactly one Button.
                Assert.Equal("https://learning-portal.example", list.Controls.OfType<Button>().Single().Text);

                // The reset handler is called with a null sender.
                Ui.Call(form, "Button_SearchReset_Click", null, EventArgs.Empty);
                Assert.Equal("", search.Text);
                // As at 76, the first control is not counted, which leaves five items after the
                // reset.
                Assert.Equal(5, list.Controls.Count - 1);
                Ui.Close(form);
            });
        }
    }
}
