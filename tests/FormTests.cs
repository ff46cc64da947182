/*
 * Checks what each user action should leave in Form1's private fields, which are read by
 * reflection: the labels at start-up, the four language flags, the group spinner and the two
 * direction boxes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace protest.Tests
{
    public class FormTests : FormTestBase
    {
        [Fact]
        public void StartFillsDutchLabelsFromTheFiles()
        {
            Open();

            Assert.Equal("Nederlands", Field<Label>("taal").Text);
            Assert.Equal("Groep:", Field<Label>("groep").Text);
            Assert.Equal("Lading:", Field<Label>("lading").Text);
            Assert.Equal("Voorbeeld", Field<Button>("preview").Text);
            Assert.Equal("Gasolie", Field<Label>("produckt").Text);
            // The spinner's upper limit is expected to equal NGR, the group count in the GEN
            // section.
            Assert.Equal(2, Field<NumericUpDown>("numericUpDown1").Maximum);
        }

        [Fact]
        public void EachFlagSwitchesLabelsAndLetterLanguage()
        {
            Open();
            string[] languages = { "Nederlands", "Deutsch", "English", "français" };
            string[] groups = { "Groep:", "Gruppe:", "Group:", "Groupe:" };
            // OnClick is protected, so it is invoked by reflection to raise Click the way a mouse
            // click would.
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);

            // The flags are clicked from last to first so that each click moves away from the
            // current language; pictureBox1 to pictureBox4 map to lang 0 to 3.
            for (int flag = 3; flag >= 0; flag--)
            {
                onClick.Invoke(Field<PictureBox>("pictureBox" + (flag + 1)), new object[] { EventArgs.Empty });

                Assert.Equal(flag, Field<int>("lang"));
                Assert.Equal(languages[flag], Field<Label>("taal").Text);
                Assert.Equal(groups[flag], Field<Label>("groep").Text);
            }
        }

        [Fact]
        public void SpinnerPicksGroupAndHoldsAtLastGroup()
        {
            Open();
            NumericUpDown spinner = Field<NumericUpDown>("numericUpDown1");

            spinner.Value = 2;
            Assert.Equal("Methanol", Field<Label>("produckt").Text);

            // Past the maximum the spinner stays at 2, and GroepNr is zero-based, so group 2 is
            // stored as 1.
            spinner.UpButton();
            Assert.Equal(2, spinner.Value);
            Assert.Equal(1, Field<int>("GroepNr"));
        }

        [Fact]
        public void OneDirectionBoxIsCheckedAndPicksTheSections()
        {
            Open();
            CheckBox laden = Field<CheckBox>("laden");
            CheckBox lossen = Field<CheckBox>("lossen");

            laden.Checked = true;
            Assert.False(lossen.Checked);
            Assert.Equal("Rotterdam", Field<string[]>("NAM")[0]);

            lossen.Checked = true;
            Assert.False(laden.Checked);
            Assert.Equal("Basel", Field<string[]>("NAM")[0]);

            // Unchecking lossen is expected to check laden again, so the other direction is
            // selected back.
            lossen.Checked = false;
            Assert.True(laden.Checked);
            Assert.Equal("Rotterdam", Field<string[]>("NAM")[0]);
        }
    }
}
