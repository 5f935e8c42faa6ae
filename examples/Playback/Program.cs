System.Console.WriteLine("usage: Playback FILE SECONDS");
return 1;
