using System.Windows.Forms;
using RENRILIA.Base.ComLib.UserControls;
using Xunit;

namespace RENRILIA.Base.ComLib.Tests
{
    public class PrintTests : Session
    {
        [Fact]
        public void TemplateTypeListsTheTypesTemplatesWithTheDefaultChosen()
        {
            ucUDDBPrint print = new ucUDDBPrint();
            print.TemplateType = "BL";

            Assert.Equal(new[] { "BL all", "BL 01", "BL 02" }, print.CBTemplate.ValueList.ValueListItems.ConvertAll(item => item.DisplayText).ToArray());
            Assert.Equal("T01", print.CBTemplate.Value);
        }
    }
}
