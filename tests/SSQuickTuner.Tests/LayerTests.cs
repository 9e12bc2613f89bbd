/*
 * Checks three of program 1's own layers directly, without a window or a drive: a drive model
 * lookup that finds a model and one that misses, looking up a message by its key and what an
 * unknown key returns, and an enum's descriptions bound to a combo box.
 */
using System.Data;
using System.Windows.Forms;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules of program 1's own layers that its jobs rest on: the drive model list, messages
    /// by key and the texts a combo box shows for an enum.
    /// </summary>
    public class LayerTests
    {
        [Fact]
        public void DriveModelIsFoundByBrandModelAndSubModel()
        {
            // Starts empty so the last check proves that the failed lookup wrote an error.
            string error = string.Empty;
            DriveModels models = new DriveModels();

            DriveModelsInfo ethernet = models.GetDriveModelsInfo(EnumDescription.GetFieldText(AppSettings.Company), 104, 17, ref error);
            Assert.NotNull(ethernet);
            Assert.True(ethernet.SupportEthernet_YN);

            // The same brand and model with sub-model 99 finds no entry, so the result is null and
            // error is filled in.
            Assert.Null(models.GetDriveModelsInfo(EnumDescription.GetFieldText(AppSettings.Company), 104, 99, ref error));
            Assert.NotEqual(string.Empty, error);
        }

        [Fact]
        public void MessageIsLookedUpByItsKey()
        {
            Assert.Equal("Error", AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()));
            // An unknown key comes back unchanged as its own message.
            Assert.Equal("NoSuchKey", AppSettings.GlobalLanguageHelper.GetMessage("NoSuchKey"));
        }

        [Fact]
        public void ComboBoxShowsTheEnumDescription()
        {
            using (ComboBox comboBox = new ComboBox())
            using (Form form = new Form())
            {
                form.Controls.Add(comboBox);
                ComboBoxHelper.BindComboBox(comboBox, typeof(AppEnum.MotorOptionListCN));
                // Selecting by the Chinese description text must land on the item whose Value is
                // Smooth, which shows that each shown text stays paired with its enum value.
                ComboBoxHelper.ShowDefaultText(comboBox, "平滑");

                Assert.Equal(AppEnum.MotorOptionListCN.Smooth, (AppEnum.MotorOptionListCN)((ComboBoxItem)comboBox.SelectedItem).Value);
            }
        }
    }
}
