/*
 * Exercises the About dialog through its controls and one private method. The first test shows the
 * form and compares its labels with attributes read from the program assembly, then checks the two
 * link targets. The second test invokes the private system-information builder by reflection and
 * checks for two of its key=value lines.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MiroFen.ClearVSSInformation.Tests
{
	/// <summary>
	/// Jobs 5 and 6: the About dialog and the system information it builds.
	/// </summary>
	public class AboutTests
	{
		// Application.ProductName and ProductVersion are read from the program's own assembly.
		private static readonly Assembly program = typeof(AboutMe.About).Assembly;
		/// <summary>
		/// If the product attribute is missing from the assembly, the cast and the Product read
		/// throw during type initialization, and every test in this class fails.
		/// </summary>
		private static readonly string productName = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(program, typeof(AssemblyProductAttribute))).Product;

		[Fact]
		public void AboutShowsNameVersionLinksAndLicence()
		{
			using ( AboutMe.About about = new AboutMe.About() )
			{
				// Show raises the form's Load event before any of the labels are read.
				about.Show();
				Assert.Equal(productName, MainWorkAreaTests.Label(about, "lblProgramTittle"));
				Assert.Equal(((AssemblyInformationalVersionAttribute)Attribute.GetCustomAttribute(program, typeof(AssemblyInformationalVersionAttribute))).InformationalVersion, MainWorkAreaTests.Label(about, "lblProgramVersion"));
				Assert.StartsWith("许可协议", MainWorkAreaTests.Label(about, "txtPublicInformation"));

				LinkLabel links = (LinkLabel)about.Controls.Find("hypLinks", true)[0];
				Assert.Equal(2, links.Links.Count);
				Assert.Equal("http://www.devtools.example/x", links.Links[0].LinkData);
				Assert.StartsWith("mailto:dev@web.example", (string)links.Links[1].LinkData);
				about.Close();
			}
		}

		[Fact]
		public void SystemInformationListsEnvironmentAndApplication()
		{
			using ( AboutMe.About about = new AboutMe.About() )
			{
				// The method is private, so it is looked up by name. If it were renamed, GetMethod
				// would return null and Invoke would throw NullReferenceException.
				string text = (string)typeof(AboutMe.About).GetMethod("generateSystemInfor", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(about, null);
				Assert.Contains("MachineName=" + Environment.MachineName + "\r\n", text);
				// The leading CRLF anchors ProductName at the start of a line, so a longer key
				// that merely ends in ProductName does not match.
				Assert.Contains("\r\nProductName=" + productName + "\r\n", text);
			}
		}
	}
}
