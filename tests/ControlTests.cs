/*
 * Checks the custom WinForms controls: grouped selection and click gating on CisscaButton, and on
 * the plan view CisscaSetting1 the pixels drawn for ceiling speakers, the SquareSizeChanged notice
 * and deletion by mouse in edit mode. CisscaRoom1 is checked with no project. The plan tests share
 * NewPlan and At, which map a speaker position to the pixel where the view draws it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cissca.Win;
using CisscaLogic;
using Xunit;

namespace Cissca.Tests
{
    public class ControlTests
    {
        [Fact]
        public void ButtonsOfAGroupOnOneFormAreSelectedOneAtATime()
        {
            var a = new CisscaButton { SelectGroup = "Unit" };
            var b = new CisscaButton { SelectGroup = "Unit" };
            var other = new CisscaButton { SelectGroup = "SPL" };
            var panel = new Panel();
            // b sits in a nested Panel, so the group reaches across the containers of one form;
            // other belongs to a different group and is left alone.
            panel.Controls.Add(b);
            var form = new Form();
            form.Controls.AddRange(new Control[] { a, panel, other });

            other.Selected = true;
            a.Selected = true;
            b.Selected = true;
            b.Selected = false;     // a group that does not permit none keeps its choice

            // Selecting b cleared a, and b's deselect was ignored.
            Assert.Equal(new[] { false, true, true }, new[] { a.Selected, b.Selected, other.Selected });
        }

        [Fact]
        public void DisabledButtonRaisesNoClick()
        {
            var button = new CisscaButton { CisscaEnabled = false };
            int clicks = 0;
            button.Click += (sender, e) => clicks++;
            // OnClick is called by name to avoid real input; the disabled call raises nothing and
            // the enabled call raises Click once.
            TestSupport.Call(button, "OnClick", EventArgs.Empty);
            button.CisscaEnabled = true;
            TestSupport.Call(button, "OnClick", EventArgs.Empty);
            Assert.Equal(1, clicks);
        }

        /// <summary>A plan view of a new project; speakers sit at (left + Y, top + X) squares.</summary>
        static CisscaSetting1 NewPlan(out Project project)
        {
            TestSupport.UsePlatform();
            project = new Project();
            return new CisscaSetting1 { Size = new Size(400, 300), Project = project };
        }

        static Point At(CisscaSetting1 view, Project project, Vector3 pos)
        {
            int square = view.SquareSize;
            // The room is centred in the 400 by 300 view, with Depth across and Width down; for a
            // square of 20 and a depth of 15, left = 20 + (377 - 300) / 2 = 58 with integer
            // division.
            int left = 20 + (400 - 23 - (int)(project.Room.Depth * square)) / 2;
            int top = (300 - 3 - (int)(project.Room.Width * square)) / 2;
            // The plan axes are swapped: position Y moves right and X moves down.
            return new Point((int)(left + pos.Y * square), (int)(top + pos.X * square));
        }

        [Fact]
        public void PlanViewDrawsTheSpeakersAtTheirPositions()
        {
            CisscaSetting1 view = NewPlan(out Project project);
            var image = (Bitmap)view.ReportImage;

            SpeakerItem[] speakers = project.Speaker.CeilingSpeaker.Groups[0].Speakers;
            Assert.NotEmpty(speakers);
            foreach (SpeakerItem speaker in speakers)
            {
                Point at = At(view, project, speaker.GlobalPos);
                // The pixel at each speaker's centre must be RoyalBlue.
                Assert.Equal(Color.RoyalBlue.ToArgb(), image.GetPixel(at.X, at.Y).ToArgb());
            }
        }

        [Fact]
        public void SectionViewIsToldOfEachDrawingOfThePlan()
        {
            CisscaSetting1 view = NewPlan(out Project project);
            int told = 0;
            view.SquareSizeChanged += (sender, e) => told++;
            // Each SpeakerPaint raises SquareSizeChanged once, so two paints give a count of two.
            view.SpeakerPaint();
            view.SpeakerPaint();
            Assert.Equal(2, told);
        }

        [Fact]
        public void RoomViewWithNoProjectDrawsItsPicture()
        {
            var picture = new Bitmap(10, 10);
            using (Graphics g = Graphics.FromImage(picture))
                g.Clear(Color.Red);
            var view = new CisscaRoom1 { Size = new Size(100, 100), BackImage = picture };
            var image = new Bitmap(100, 100);
            view.DrawToBitmap(image, new Rectangle(0, 0, 100, 100));
            // With no Project the view still draws BackImage, so the centre pixel shows the red
            // picture.
            Assert.Equal(Color.Red.ToArgb(), image.GetPixel(50, 50).ToArgb());
        }

        [Fact]
        public void DeleteInEditModeTakesThePickedSpeakerOut()
        {
            CisscaSetting1 view = NewPlan(out Project project);
            // Index 0 of CountSpeaker is the ceiling count.
            int before = project.CountSpeaker()[0];
            int completed = 0;
            view.SpeakerOperationComplete += (sender, e) => completed++;
            view.ToolEditing = true;
            view.ToolSpeaker = ToolSpeakers.Ceiling;
            view.ToolAction = ToolAction.Delete;
            view.SpeakerPaint();    // the view is drawn before the user clicks it

            Point at = At(view, project, project.Speaker.CeilingSpeaker.Groups[0].Speakers[0].GlobalPos);
            var click = new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0);
            // Mouse down and up at the first speaker's pixel make one click; the Delete tool
            // removes that speaker and raises SpeakerOperationComplete once.
            TestSupport.Call(view, "OnMouseDown", click);
            TestSupport.Call(view, "OnMouseUp", click);

            Assert.Equal(before - 1, project.CountSpeaker()[0]);
            Assert.Equal(1, completed);
        }
    }
}
