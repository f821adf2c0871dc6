// The engine's part: sets up the scene, runs the quest file and prints each object's material.
using System.Collections.Generic;
using System.IO;
using DRARITEC.LeoTig.Quest;
using Newtonsoft.Json;
using UnityEngine;

// The JSON serializer settings restore each step's concrete type from the type names saved in the
// file, since the list's element type is abstract.
var questSystem = new QuestSystem {
	Steps = JsonConvert.DeserializeObject<List<QuestStepData>>(File.ReadAllText(args[0]), QuestSystem.JsonSettings)
};
// Creates one object per enum value, each shown with its normal material before the quest runs.
foreach (var id in Enum.GetValues<SceneInteractiveObjects>()) {
	new VisualObject {
		InteractiveObjectId = id,
		Renderer = new Renderer(),
		NormalMaterial = new Material { name = id + "Normal" },
		HighlightedMaterial = new Material { name = id + "Outline" }
	}.SetNormalMaterial();
}
// Without DefaultIfEmpty, Wait would throw on a quest whose steps emit no values.
questSystem.RunQuest().DefaultIfEmpty().Wait();
// Reads the static scene list, keeping only the quest's visual objects.
foreach (var visualObject in UnityEngine.Object.FindObjectsOfType<VisualObject>()) {
	Console.WriteLine(visualObject.InteractiveObjectId + ": " + visualObject.Renderer.sharedMaterial.name);
}
