/*
 * Checks the personality test's scripts one screen at a time. Each test builds objects with Make,
 * drives them with Click, Escape and Gui, and then reads the result from PlayerPrefs, the loaded
 * level name, a texture's name or the logged lines. Answers live under the thirty AnswerKeys, as 1
 * when chosen and 0 when cleared. Later screens are tested by setting those keys directly. Scene's
 * constructor empties the scene, PlayerPrefs and the log before each test.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class PersonalityTestTests : Scene
{
	const string Types = "RIASEC";

	/// <summary>The thirty answer keys: question one's R_Score..C_Score, then RN_Score..CN_Score.</summary>
	static readonly string[] AnswerKeys = Enumerable.Range(1, 5)
		.SelectMany(q => Types.Select(t => t + (q == 1 ? "" : q.ToString()) + "_Score")).ToArray();

	[Fact]
	public void TitleClickShowsHoverPlaysAndOpensInstructionsAndEscapeQuits()
	{
		GameObject title = Make("title", "but_start");
		Click(title);
		Assert.Equal("hoverTex", Texture(title));
		Assert.True(title.audio.isPlaying);
		Assert.Equal("instructions", Application.loadedLevelName);

		Make("title", "but_start");
		Escape();
		Assert.True(Application.quitCalled);
	}

	[Fact]
	public void InstructionsClickOpensQuestionOneAndEscapeQuits()
	{
		Click(Make("instructions", "but_start_instructions"));
		Assert.Equal("question1", Application.loadedLevelName);

		Make("instructions", "but_start_instructions");
		Escape();
		Assert.True(Application.quitCalled);
	}

	[Fact]
	public void NewRunSetsAllThirtyAnswerKeysToZero()
	{
		foreach (string key in AnswerKeys)
			PlayerPrefs.SetInt(key, 1);
		Make("start", "setvar");
		Assert.All(AnswerKeys, key => Assert.Equal(0, PlayerPrefs.GetInt(key)));
	}

	public static IEnumerable<object[]> AnswerButtons()
	{
		// Pairs each answer script with its key by position: q3_but2 gives index (3-1)*6+2-1 = 13,
		// which is I3_Score.
		for (int q = 1; q <= 5; q++)
			for (int i = 1; i <= 6; i++)
				yield return new object[] { "q" + q + "_but" + i, AnswerKeys[(q - 1) * 6 + i - 1] };
	}

	[Theory]
	[MemberData(nameof(AnswerButtons))]
	public void AnswerButtonSelectsStoresOneThenClearsToZero(string script, string key)
	{
		GameObject button = Make("answer", script);
		Assert.Equal("normalTex", Texture(button));

		Click(button);
		Assert.Equal(1, PlayerPrefs.GetInt(key));
		Assert.Equal("hoverTex", Texture(button));
		// For I3_Score, the logged line must start with I3 VALUE and end with = 1.
		Assert.StartsWith(key.Replace("_Score", " VALUE"), Log.Last());
		Assert.EndsWith("= 1", Log.Last());

		Click(button);
		Assert.Equal(0, PlayerPrefs.GetInt(key));
		Assert.Equal("normalTex", Texture(button));

		// A fresh copy of the script must start on hoverTex when its key already holds 1, so a
		// selection survives a return to the screen.
		PlayerPrefs.SetInt(key, 1);
		Assert.Equal("hoverTex", Texture(Make("back again", script)));
	}

	[Theory]
	[InlineData("q1_but_BACK", "R_Score")]
	[InlineData("q6_but1", "R_Score")]
	[InlineData("q6_but2", "I_Score")]
	[InlineData("q6_but3", "A_Score")]
	[InlineData("q6_but4", "S_Score")]
	[InlineData("q6_but5", "E_Score")]
	[InlineData("q6_but6", "C_Score")]
	[InlineData("q7_but1", "R_Score")]
	[InlineData("q7_but2", "I_Score")]
	[InlineData("q7_but3", "A_Score")]
	[InlineData("q7_but4", "S_Score")]
	[InlineData("q7_but5", "E_Score")]
	[InlineData("q7_but6", "C_Score")]
	public void RunningTotalButtonAddsOneOnSelectAndTakesItBackOnClear(string script, string key)
	{
		// Starting at 2 shows that these scripts add and take away one rather than writing 1 and
		// 0. Every case writes to one of question one's keys.
		PlayerPrefs.SetInt(key, 2);
		GameObject button = Make("answer", script);

		Click(button);
		Assert.Equal(3, PlayerPrefs.GetInt(key));
		Assert.Equal("hoverTex", Texture(button));

		Click(button);
		Assert.Equal(2, PlayerPrefs.GetInt(key));
		Assert.Equal("normalTex", Texture(button));
	}

	[Fact]
	public void BackButtonShownSelectedClearsOnTheFirstClick()
	{
		// With R_Score already 1, the button starts selected, so the first click clears it.
		PlayerPrefs.SetInt("R_Score", 1);
		GameObject button = Make("answer", "q1_but_BACK");
		Assert.Equal("hoverTex", Texture(button));

		Click(button);
		Assert.Equal(0, PlayerPrefs.GetInt("R_Score"));
		Assert.Equal("normalTex", Texture(button));
	}

	[Theory]
	[InlineData("q1_next", "question2")]
	[InlineData("q2_next", "question3")]
	[InlineData("q2_previous", "question1")]
	[InlineData("q3_next", "question4")]
	[InlineData("q3_previous", "question2")]
	[InlineData("q4_next", "question5")]
	[InlineData("q4_previous", "question3")]
	[InlineData("q5_previous", "question4")]
	[InlineData("q6_next", "question7")]
	[InlineData("q7_next", "results_scene")]
	public void MoveButtonLogsTheSixScoresAndOpensItsQuestion(string script, string level)
	{
		// The six question-one keys get 0 to 5, so the whole log must be exactly six lines, from
		// NEW R VALUE = 0 to NEW C VALUE = 5, in RIASEC order.
		for (int i = 0; i < 6; i++)
			PlayerPrefs.SetInt(AnswerKeys[i], i);
		Click(Make("move", script));
		Assert.Equal(level, Application.loadedLevelName);
		Assert.Equal(Types.Select((t, i) => "NEW " + t + " VALUE = " + i), Log);
	}

	[Theory]
	[InlineData(3, "results_scene_error")]
	[InlineData(4, "results_scene")]
	[InlineData(19, "results_scene_error_more")]
	public void FinishSumsTheThirtyAnswersAndPicksTheResultsScreen(int answers, string level)
	{
		// Reverse().Take(n) sets the last n keys, from C5_Score backward, to 1, so TOTAL is n. The
		// cases expect the first error screen at 3, the normal results at 4 and the other error
		// screen at 19.
		foreach (string key in AnswerKeys.Reverse().Take(answers))
			PlayerPrefs.SetInt(key, 1);
		Click(Make("finish", "q5_next"));
		Assert.Equal("TOTAL = " + answers, Log[0]);
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Fact]
	public void ErrorScreenContinueGoesBackToQuestionOne()
	{
		Click(Make("continue", "error_continue"));
		Assert.Equal("question1", Application.loadedLevelName);
	}

	static GameObject[] ResultObjects()
	{
		// Type i's first form lands at index 2*i and its second form at 2*i+1.
		return Types.SelectMany(t => new[] { Make("results_" + t), Make("results_" + t + "2") }).ToArray();
	}

	[Fact]
	public void ResultsWithATieShowEveryHighestType()
	{
		GameObject[] results = ResultObjects();
		// Every result starts disabled so that only what resulttest enables is seen. With all
		// scores 0, the six types tie at the highest.
		foreach (GameObject result in results)
			result.guiTexture.enabled = false;
		Make("results", "resulttest");
		for (int i = 0; i < 6; i++)
			Assert.True(results[2 * i].guiTexture.enabled);
		Assert.Contains("HIGHEST NUMBER = 0", Log);
		Assert.Contains("CVAL is OK", Log);

		Escape();
		Assert.True(Application.quitCalled);
	}

	[Fact]
	public void ResultsShowTheHighestTypeAndTheSecondFormOfTheOthers()
	{
		PlayerPrefs.SetInt("I_Score", 1);
		PlayerPrefs.SetInt("I4_Score", 1);
		PlayerPrefs.SetInt("E_Score", 1);
		GameObject[] results = ResultObjects();
		foreach (GameObject result in results)
			result.guiTexture.enabled = false;
		Make("results", "resulttest");
		for (int i = 0; i < 6; i++)
		{
			Assert.Equal(i == 1, results[2 * i].guiTexture.enabled);
			Assert.Equal(i != 1, results[2 * i + 1].guiTexture.enabled);
		}
		Assert.Contains("IVAL RESULT = 2", Log);
		Assert.Contains("EVAL RESULT = 1", Log);
		Assert.Contains("HIGHEST NUMBER = 2", Log);
		Assert.Contains("IVAL is OK", Log);
		Assert.DoesNotContain("EVAL is OK", Log);
	}

	[Fact]
	public void ResultsButtonLogsTheScoresAndEachTypeThatReachesTheHighest()
	{
		PlayerPrefs.SetInt("A_Score", 3);
		PlayerPrefs.SetInt("C_Score", 3);
		PlayerPrefs.SetInt("R_Score", 1);
		GameObject button = Make("results button", "but_results1");
		Click(button);
		// A and C both reach 3, so each gets an is OK line after the six scores.
		Assert.Equal(new[] { "NEW R VALUE = 1", "NEW I VALUE = 0", "NEW A VALUE = 3", "NEW S VALUE = 0",
			"NEW E VALUE = 0", "NEW C VALUE = 3", "HIGHEST NUMBER = 3", "AVAL is OK", "CVAL is OK" }, Log);

		Escape();
		Assert.True(Application.quitCalled);
	}

	[Fact]
	public void QuestionTwoScreenLogsQuestionOnesAnswers()
	{
		// The two clicks store R_Score and I_Score as 1, while A_Score stays 0.
		Click(Make("R", "q1_but1"));
		Click(Make("I", "q1_but2"));
		Make("question2", "q2_mainscript");
		Assert.Contains("GOT RSCORE = 1", Log);
		Assert.Contains("GOT ISCORE = 1", Log);
		Assert.Contains("A_Score is 0", Log);
	}

	[Theory]
	[InlineData("model_R")]
	[InlineData("model_I")]
	[InlineData("model_A")]
	[InlineData("model_S")]
	[InlineData("model_E")]
	[InlineData("model_C")]
	public void ModelButtonOpensItsModelScreen(string script)
	{
		Click(Make("model", script));
		Assert.Equal(script, Application.loadedLevelName);
	}

	[Fact]
	public void EscapeOnAModelScreenGoesBackToTheResults()
	{
		Make("model", "model1_script");
		Escape();
		Assert.Equal("results_scene", Application.loadedLevelName);
	}

	[Fact]
	public void LevelLoadKeepsTheDontDestroyObjectAndRemovesTheOthers()
	{
		GameObject kept = Make("kept", "DontDestroy");
		Click(Make("continue", "error_continue"));
		Assert.Same(kept, GameObject.Find("kept"));
		Assert.Null(GameObject.Find("continue"));
		// The kept object outlives every later test's LoadLevel, so it is made inactive to keep
		// Find and FindObjectsOfType from returning it.
		kept.SetActive(false);
	}

	[Fact]
	public void PointerEntryShowsHover()
	{
		GameObject button = Make("fly", "FlyButtonScript");
		button.SendMessage("OnMouseEnter");
		Assert.Equal("hoverTex", Texture(button));
	}

	[Fact]
	public void SkinnedButtonsLoadTheirLevelsAndStoreTheScore()
	{
		Make("gui", "additionalbutton");
		// Each Gui call is one OnGUI pass with the button of that text pressed. A new
		// additionalbutton is made before each pass because the level load removes the old one.
		Gui("I am a re-Skinned Button");
		Assert.Equal("scene2", Application.loadedLevelName);
		Assert.Contains("label: Name:", Log);

		Make("gui", "additionalbutton");
		Gui("Scene2");
		Assert.Equal(3, Application.loadedLevel);

		Make("gui", "additionalbutton");
		Gui("Automatic Layout - Level 0");
		Assert.Equal("scene3", Application.loadedLevelName);
		Assert.Equal(4, PlayerPrefs.GetInt("Score1"));

		Make("scores", "capturebutton4");
		Gui();
		// capturebutton4 logs Score1, which is 4 after the layout button, and then its label.
		Assert.Equal(new[] { "4", "label: Zombinator : 4" }, Log.Skip(Log.Length - 2));

		Make("gui", "additionalbutton");
		Escape();
		Assert.True(Application.quitCalled);
	}

	[Fact]
	public void CaptureButtonLogsTheStoredHiScoreAndAddsFour()
	{
		PlayerPrefs.SetInt("HiScore", 7);
		Make("capture", "capturebutton");
		Assert.Equal(new[] { "HiScore=", "7" }, Log);

		// Script returns the one capturebutton in the scene, so its public scorevars can be read:
		// the stored 7 plus 4 gives 11.
		capturebutton capture = Script<capturebutton>();
		Gui("SCENE2 BUTTON");
		Assert.Equal(11, capture.scorevars);
		PlayerPrefs.SetInt("HiScore", 2);
		// getScores reads HiScore again, so scorevars drops from 11 to 2.
		capture.gameObject.SendMessage("getScores");
		Assert.Equal(2, capture.scorevars);
	}

	[Fact]
	public void ScoreLabelReadsNoScoresUntilAddIntStoresOne()
	{
		Make("scores", "capturebutton3");
		// A gui= event with nothing after it leaves pressedButton null, so no button is pressed in
		// this pass.
		Gui();
		Assert.Equal("label: No Scores Yet!", Log.Last());

		Gui("ButtonAddInt");
		Assert.Equal("1", Log.Last());
		Assert.Equal(1, PlayerPrefs.GetInt("Score1"));
		Assert.Equal("scene4", Application.loadedLevelName);

		Make("scores", "capturebutton3");
		Gui();
		Assert.Equal("label: Zombinator : 1", Log.Last());
	}
}
