using System;

namespace UtilityLibrary
{
  public static class Utility
  {
    /// <summary>
    ///   Greets the player on the console when a game starts
    /// </summary>
    public static void DisplayHello()
    {
      Console.WriteLine("Hello! Find your way through the maze.");
    }
  }
}
