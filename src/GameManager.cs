using UnityEngine;
/// <summary>
/// The game's shared state. No scene holds one: the first use makes it on an object that level
/// loads keep, so the chosen room, the counters and the step flags outlive each scene.
/// </summary>
public class GameManager : MonoBehaviour
{
    private static GameManager instance;

    public static GameManager Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject holder = new GameObject("GameManager");
                DontDestroyOnLoad(holder);
                instance = holder.AddComponent<GameManager>();
            }
            return instance;
        }
    }

    public int i_selectedChar;
    public int counter;
    public int counter1;

    public bool Test1, Test2, Test3, Test4, Test5, Test6, Test7, Test8, Test9, Test10, Test11, Test12, Test13, Test14;

    public bool check1, check2, check3, check4, check5, check6, check7, check8, check9, check10;
    public bool check11, check12, check13, check14, check15, check16, check17, check18, check19, check20;
    public bool check21, check22, check23, check24, check25, check26, check27, check28, check29;

    public bool isBlackWire, isBlackWire1, isBlackWire2, isBlackWire3;
    public bool isBlackWireDone, isBlackWireDone1, isBlackWireDone2, isBlackWireDone3;
}
