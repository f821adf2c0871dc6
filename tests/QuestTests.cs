/*
 * Runs step data through QuestSystem, then checks the saved file and the materials on scene
 * objects.
 */
using System.Collections.Generic;
using System.IO;
using System.Reactive.Linq;
using DRARITEC.LeoTig.Quest;
using Newtonsoft.Json;
using UnityEngine;
using Xunit;

public class QuestTests {
	/// <summary>
	/// DefaultIfEmpty keeps Wait from throwing when no step emits a value.
	/// </summary>
	private static void Run (params QuestStepData[] steps) {
		new QuestSystem { Steps = new List<QuestStepData>(steps) }.RunQuest().DefaultIfEmpty().Wait();
	}

	[Fact]
	public void SaveStepSavesAllStepsOnce () {
		var steps = new QuestStepData[] { new RewardStep { PackType = StickerPackTypes.Rare }, new ShowRatingStep(), new SaveStep { LocationName = "Forest" } };
		File.Delete("ForestQuests.json");
		Run(steps);
		var text = File.ReadAllText("ForestQuests.json");
		var saved = JsonConvert.DeserializeObject<List<QuestStepData>>(text, QuestSystem.JsonSettings);
		Assert.Equal(StickerPackTypes.Rare, Assert.IsType<RewardStep>(saved[0]).PackType);
		Assert.IsType<ShowRatingStep>(saved[1]);
		// The save step is completed before its data is written.
		Assert.True(saved[2].IsCompleted);
		Assert.DoesNotContain("StepId", text);
		File.Delete("ForestQuests.json");
		// Rerun the same data: the save step is already completed, so no file may appear.
		Run(steps);
		Assert.False(File.Exists("ForestQuests.json"));
	}

	[Fact]
	public void SetMaterialStepRestylesObjectsWithItsId () {
		// Renderers and materials join the scene list too; clearing leaves only this test's
		// objects.
		UnityEngine.Object.Scene.Clear();
		var tree = new VisualObject { InteractiveObjectId = SceneInteractiveObjects.Tree, Renderer = new Renderer(), NormalMaterial = new Material(), HighlightedMaterial = new Material() };
		var stone = new VisualObject { Renderer = new Renderer(), HighlightedMaterial = new Material() };
		var outline = new SetMaterialStep { VisualObjectId = SceneInteractiveObjects.Tree, MaterialPostfix = "Outline" };
		Run(outline);
		Assert.Same(tree.HighlightedMaterial, tree.Renderer.sharedMaterial);
		// Stone keeps the default None id, so the Tree step skips it.
		Assert.Null(stone.Renderer.sharedMaterial);
		// The reused outline step is already completed, so the normal material must remain.
		Run(new SetMaterialStep { VisualObjectId = SceneInteractiveObjects.Tree, MaterialPostfix = "" }, outline);
		Assert.Same(tree.NormalMaterial, tree.Renderer.sharedMaterial);
	}
}
