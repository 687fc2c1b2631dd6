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
}
