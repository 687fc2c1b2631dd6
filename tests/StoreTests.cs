/*
 * Checks LCD_StoreManager.Model outside the library's folder. The assembly attribute below turns
 * off parallel runs for all tests, since these change the process-wide current directory and the
 * others share one display.
 */
using System;
using System.IO;
using LCD_Display;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StoreTests
{
  [Fact]
  public void ModelReturnsNullWhenTheStoreIsMissing()
  {
    string old = Directory.GetCurrentDirectory();
    string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    Directory.CreateDirectory(dir);
    try
    {
      Directory.SetCurrentDirectory(dir);
      Assert.Null(new LCD_StoreManager().Model(5));
    }
    finally { Directory.SetCurrentDirectory(old); }
  }

  [Fact]
  public void InstallPackageIsRunOnlyFromTheLibrarysFolder()
  {
    string old = Directory.GetCurrentDirectory();
    string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    Directory.CreateDirectory(dir);
    // A package that installs cleanly (exit code 0) is deleted once it has run.
    string package = Path.Combine(dir, "LCD_007.wpk");
    // The model 7 package sits only in the current folder. Model(7) returns null and the file
    // remains, so it was not run.
    File.Copy("/bin/true", package);
    try
    {
      Directory.SetCurrentDirectory(dir);
      Assert.Null(new LCD_StoreManager().Model(7));
    }
    finally { Directory.SetCurrentDirectory(old); }
    Assert.True(File.Exists(package));
  }
}
