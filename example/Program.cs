// Runs OtherLoader and the plug-in through both stages, then prints each recorded bundle.
var otherLoader = new OtherLoader.OtherLoaderPlugin();
Stratum.StageRunner.Run(otherLoader, new Plugin());
foreach (var line in otherLoader.Loaded)
	System.Console.WriteLine(line);
