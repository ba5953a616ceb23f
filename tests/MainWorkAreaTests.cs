/*
 * Drives the main window against a throwaway temporary tree. Each test instance gets its own root
 * folder, which Dispose deletes recursively afterwards, and the private ProcessClear method is
 * invoked on that folder by reflection. Helpers read control text by name through nested
 * containers and write fixture files relative to the root. The clearing test checks both the
 * counter labels and the files left on disk. The last test checks that an absent folder surfaces
 * as a wrapped DirectoryNotFoundException.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms is not thread-safe: forms created on two test threads at once crash the
// test host or fail to open the display, so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiroFen.ClearVSSInformation.Tests
{
	/// <summary>
	/// Jobs 1 and 3: the main window as the program creates it, and its clearing walk.
	/// </summary>
	public class MainWorkAreaTests : IDisposable
	{
		/// <summary>
		/// The "N" format gives 32 hex digits with no dashes, so separate runs do not collide. Only
		/// the tests that need the folder create it.
		/// </summary>
		private readonly string root = Path.Combine(Path.GetTempPath(), "vss-" + Guid.NewGuid().ToString("N"));

		public void Dispose()
		{
			// The guard is needed because ClearingAMissingFolderFails never creates the root, and
			// Directory.Delete throws on a missing folder.
			if ( Directory.Exists(root) )
				Directory.Delete(root, true);
		}

		internal static string Label(Form form, string name)
		{
			// Passing true searches nested containers. The [0] index throws
			// IndexOutOfRangeException when no control has that name.
			return form.Controls.Find(name, true)[0].Text;
		}

		private static void ProcessClear(MainWorkArea form, string path)
		{
			typeof(MainWorkArea).GetMethod("ProcessClear", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { path });
		}

		private string Write(string name, params string[] lines)
		{
			string path = Path.Combine(root, name);
			// The parent folder must already exist. Every line, the last included, ends with a
			// newline.
			File.WriteAllLines(path, lines);
			return path;
		}

		[Fact]
		public void StartShowsIconAndZeroedCounters()
		{
			using ( MainWorkArea form = new MainWorkArea() )
			{
				Assert.Equal(16, form.Icon.Width);
				foreach ( string name in new string[] { "lblDirectory", "lblFile", "lblModify", "lblDelete" } )
					Assert.Equal("0", Label(form, name));
			}
		}

		[Fact]
		public void ClearingRemovesBindingsAndCountsWork()
		{
			Directory.CreateDirectory(Path.Combine(root, "Sub"));
			string[] bindings = { "vssver.scc", Path.Combine("Sub", "MSSCCPRJ.SCC"), "App.vspscc", "App.vssscc", Path.Combine("Sub", "Lib.vsscc") };
			foreach ( string name in bindings )
				Write(name, "binding");
			// The expected result drops the four SAK lines, one of which is lowercase, but keeps
			// the second SccProjectName line whose value is Other.
			string[] project = { "<Project>", "  SccProjectName = \"SAK\"", "  SccLocalPath = \"SAK\"", "  SccAuxPath = \"SAK\"", "  sccprovider = \"sak\"", "  SccProjectName = \"Other\"", "</Project>" };
			string csproj = Write(Path.Combine("Sub", "Lib.csproj"), project);
			string vbproj = Write("App.vbproj", project);
			string sln = Write("App.sln", "Global", "\tGlobalSection(SourceCodeControl) = preSolution", "\t\tSccNumberOfProjects = 2", "\tEndGlobalSection",
				"\tGlobalSection(SolutionConfiguration) = preSolution", "\t\tDebug = Debug", "\tEndGlobalSection", "EndGlobal");
			string etp = Write("Ent.etp", "<EFPROJECT>", "<SourceControlSettings>", "<ProjectName>SAK</ProjectName>", "<AuxPath>SAK</AuxPath>",
				"<LocalPath>SAK</LocalPath>", "<Provider>SAK</Provider>", "</SourceControlSettings>", "<Name>Ent</Name>", "</EFPROJECT>");
			string notes = Write("notes.txt", "keep");
			// The file's content must survive unchanged while its read-only flag is cleared, as
			// asserted below.
			File.SetAttributes(notes, FileAttributes.ReadOnly);

			using ( MainWorkArea form = new MainWorkArea() )
			{
				form.OperateDirectory = root;
				ProcessClear(form, form.OperateDirectory);

				Assert.Equal("1", Label(form, "lblDirectory"));
				// Ten files are counted: five bindings, two projects, the solution, the .etp and
				// notes.txt. Of these, four are modified (the projects, the solution and the .etp)
				// and five are deleted (the bindings).
				Assert.Equal("10", Label(form, "lblFile"));
				Assert.Equal("4", Label(form, "lblModify"));
				Assert.Equal("5", Label(form, "lblDelete"));
			}

			foreach ( string name in bindings )
				Assert.False(File.Exists(Path.Combine(root, name)), name);
			// No backup files may be left anywhere in the tree after the walk.
			Assert.Empty(Directory.GetFiles(root, "*.bak", SearchOption.AllDirectories));
			foreach ( string path in new string[] { csproj, vbproj } )
				Assert.Equal(new string[] { "<Project>", "  SccProjectName = \"Other\"", "</Project>" }, File.ReadAllLines(path));
			Assert.Equal(new string[] { "Global", "\tGlobalSection(SolutionConfiguration) = preSolution", "\t\tDebug = Debug", "\tEndGlobalSection", "EndGlobal" }, File.ReadAllLines(sln));
			Assert.Equal(new string[] { "<EFPROJECT>", "<Name>Ent</Name>", "</EFPROJECT>" }, File.ReadAllLines(etp));
			Assert.Equal(new string[] { "keep" }, File.ReadAllLines(notes));
			Assert.Equal(0, (int)(File.GetAttributes(notes) & FileAttributes.ReadOnly));
		}

		[Fact]
		public void ClearingAMissingFolderFails()
		{
			using ( MainWorkArea form = new MainWorkArea() )
			{
				// Reflection wraps the exception thrown inside ProcessClear in
				// TargetInvocationException, so the real cause is checked through InnerException.
				Exception ex = Assert.Throws<TargetInvocationException>(delegate { ProcessClear(form, root); });
				Assert.IsType<DirectoryNotFoundException>(ex.InnerException);
			}
		}
	}
}
