/*
 * Holds level progress and each level's start, end and contents objects, published through the
 * static Instance that Awake sets. Callers keep the enum and the 1-based currLevel in step, and
 * subtract one from currLevel to index the arrays.
 */
using UnityEngine;

public class LevelManager : MonoBehaviour {

	public enum LevelState
	{
		Level1, Level2, Level3, Level4, Level5, Level6, Level7, Level8, Level9, Level10,
		Level11, Level12, Level13, Level14, Level15, Level16, Level17, Level18, Level19, Level20,
		Level21, Level22, Level23, Level24, Level25, Level26, Level27, Level28, Level29, Level30
	}

	public LevelState levelState;
	// 1-based, matching levelState; the arrays below are 0-based.
	public int currLevel = 1;
	public GameObject[] startPoints;
	public GameObject[] endPoints;
	public GameObject[] ContentsForLevel;

	static LevelManager instance;

	public static LevelManager Instance
	{
		get
		{
			return instance;
		}
	}

	void Awake()
	{
		instance = this;
	}
}
