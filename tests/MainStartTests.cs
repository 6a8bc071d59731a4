/*
 * Checks that once Initialize runs, MainStart.ProjectName takes the activated drawing's file name
 * without folder or extension, and that after Terminate it no longer follows new drawings.
 */
using Autodesk.AutoCAD.ApplicationServices;
using eStructure;
using Xunit;

namespace Addin.Tests
{
    public class MainStartTests
    {
        [Fact]
        public void ProjectNameFollowsActiveDrawingUntilTerminate()
        {
            var app = new MainStart();
            app.Initialize();
            Application.DocumentManager.Open("/drawings/Tower-A.dwg");
            Assert.Equal("Tower-A", MainStart.ProjectName);

            app.Terminate();
            Application.DocumentManager.Open("/drawings/B.dwg");
            Assert.Equal("Tower-A", MainStart.ProjectName);
        }
    }
}
