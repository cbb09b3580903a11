/*
 * Runs a puzzle scene in which clickable pieces fly into set places. Start clears shared flags on
 * GameManager.Instance, zeroes Counter and slides B1 to B6 in. Each BnAction stops its piece's
 * tweens, turns off its button, moves and scales it to a fixed spot and adds one to Counter. When
 * that scale tween ends, iTween calls the matching scalezeroN, which hides a scene object by
 * scaling it to zero and plays a star burst and sound. Update watches Counter: at 3 it brings in
 * B7 and B8 and enables the B4 to B6 buttons, and at 8 it plays a last burst and loads the next
 * level a second later, with check16 and check17 keeping each step to once per scene start.
 */
using UnityEngine;

public class BedPuzzle2_scene : MonoBehaviour
{
    /// <summary>
    /// Number of pieces placed so far. It rises at click time, not when the animation ends, and
    /// Update compares it with exactly 3 and 8; Start sets it to 0, so any value set in the
    /// Inspector is overwritten.
    /// </summary>
    public int Counter;

    private void Start()
    {
        // The flags live on the shared GameManager rather than here, so they are cleared on every
        // scene start; without this, check16 or check17 left true from an earlier visit would make
        // Update skip the B7/B8 entrance or the level change.
        GameManager.Instance.Test2 = false;
        GameManager.Instance.Test1 = false;
        GameManager.Instance.check1 = false;
        GameManager.Instance.Test3 = false;
        GameManager.Instance.Test4 = false;
        GameManager.Instance.Test5 = false;
        GameManager.Instance.Test6 = false;
        GameManager.Instance.Test7 = false;
        GameManager.Instance.Test8 = false;
        GameManager.Instance.Test9 = false;
        GameManager.Instance.Test10 = false;
        GameManager.Instance.check1 = false;
        GameManager.Instance.check2 = false;
        GameManager.Instance.check3 = false;
        GameManager.Instance.check4 = false;
        GameManager.Instance.check5 = false;
        GameManager.Instance.check6 = false;
        GameManager.Instance.check7 = false;
        GameManager.Instance.check8 = false;
        GameManager.Instance.check9 = false;
        GameManager.Instance.check10 = false;
        GameManager.Instance.check11 = false;
        GameManager.Instance.check12 = false;
        GameManager.Instance.check13 = false;
        GameManager.Instance.check14 = false;
        GameManager.Instance.check15 = false;
        GameManager.Instance.check16 = false;
        GameManager.Instance.check17 = false;
        GameManager.Instance.check18 = false;
        GameManager.Instance.check19 = false;
        GameManager.Instance.check20 = false;
        GameManager.Instance.check21 = false;
        GameManager.Instance.check22 = false;
        GameManager.Instance.check23 = false;
        GameManager.Instance.check24 = false;
        GameManager.Instance.check25 = false;
        GameManager.Instance.check26 = false;
        GameManager.Instance.check27 = false;
        GameManager.Instance.check28 = false;
        GameManager.Instance.check29 = false;
        Counter = 0;
        // All six pieces slide to their rest heights with the same 1 s easeOutBack move after a
        // 0.1 s delay; only y is given, so x and z keep their scene values. B7 and B8 are not
        // moved here and come in later from Update.
        iTween.MoveTo(GameObject.Find("B6"), iTween.Hash("y", 1.54f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
        iTween.MoveTo(GameObject.Find("B5"), iTween.Hash("y", 0.61f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
        iTween.MoveTo(GameObject.Find("B4"), iTween.Hash("y", -0.27f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
        iTween.MoveTo(GameObject.Find("B3"), iTween.Hash("y", -1.13f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
        iTween.MoveTo(GameObject.Find("B2"), iTween.Hash("y", -1.84f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
        iTween.MoveTo(GameObject.Find("B1"), iTween.Hash("y", -2.48f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
    }

    /// <summary>
    /// Places piece B1. No code in this class calls the BnAction methods, and being private they
    /// can only be reached from outside by name, so renaming one cuts that link. B2Action to
    /// B12Action repeat these steps with other targets and callbacks.
    /// </summary>
    private void B1Action()
    {
        // Stopping first cancels an entrance slide that may still be running, so it cannot fight
        // the placement MoveTo below; for example, a click within 1.1 s of Start (0.1 s delay plus
        // 1 s) would otherwise leave two moves on the same piece.
        iTween.Stop(GameObject.Find("B1"));
        // Turning the button off keeps the piece from being clicked again and counted twice, which
        // would throw off the exact checks for 3 and 8 in Update.
        GameObject.Find("B1").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("B1"), iTween.Hash("x", -0.59f, "y", -0.34f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
        // The scale finishes after 0.1 s delay plus 0.5 s, so scalezero runs about 0.6 s after the
        // click; oncompletetarget sends that callback to this script's object rather than to B1.
        iTween.ScaleTo(GameObject.Find("B1"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero", "oncompletetarget", gameObject));
        Counter++;
    }

    /// <summary>
    /// Zero scale hides Bed1 while leaving it active, so GameObject.Find can still locate it later;
    /// a deactivated object would not be found. GameObject.Find returns null for a missing name, so
    /// renaming any object used here causes a NullReferenceException.
    /// </summary>
    private void scalezero()
    {
        GameObject.Find("Bed1").transform.localScale = new Vector3(0f, 0f, 0f);
        // A sortingOrder of 100 makes the star particles draw over lower-ordered sprites in the
        // same sorting layer.
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
    }

    private void B2Action()
    {
        iTween.Stop(GameObject.Find("B2"));
        GameObject.Find("B2").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("B2"), iTween.Hash("x", -0.5251434f, "y", -1.31f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
        // The scale ends at x 0.98 instead of 1, so B2 settles slightly narrower than its height.
        iTween.ScaleTo(GameObject.Find("B2"), iTween.Hash("x", 0.98f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero1", "oncompletetarget", gameObject));
        Counter++;
    }

    private void scalezero1()
    {
        // Scaling Buttons to zero also shrinks anything parented under it, since a child's world
        // size is its own scale times its parent's.
        GameObject.Find("Buttons").transform.localScale = new Vector3(0f, 0f, 0f);
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
    }

    private void B3Action()
    {
        iTween.Stop(GameObject.Find("B3"));
        GameObject.Find("B3").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("B3"), iTween.Hash("x", -0.48f, "y", 0.3553314f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
        iTween.ScaleTo(GameObject.Find("B3"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero2", "oncompletetarget", gameObject));
        Counter++;
    }

    /// <summary>
    /// Uses the second effect set, Starsparticles1 and StarSound1; the callbacks are split between
    /// the two sets, so both pairs must exist in the scene.
    /// </summary>
    private void scalezero2()
    {
        GameObject.Find("Buttons1").transform.localScale = new Vector3(0f, 0f, 0f);
        GameObject.Find("Starsparticles1").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
        GameObject.Find("Starsparticles1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("StarSound1").GetComponent<AudioSource>().Play();
    }

    private void B4Action()
    {
        iTween.Stop(GameObject.Find("B4"));
        // B4, B5 and B6 have their buttons set enabled again by Update when Counter first reaches
        // 3.
        GameObject.Find("B4").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("B4"), iTween.Hash("x", 1.93f, "y", -1.66f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
        iTween.ScaleTo(GameObject.Find("B4"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero3", "oncompletetarget", gameObject));
        Counter++;
    }

    private void scalezero3()
    {
        GameObject.Find("part1").transform.localScale = new Vector3(0f, 0f, 0f);
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
    }

    private void B5Action()
    {
        iTween.Stop(GameObject.Find("B5"));
        GameObject.Find("B5").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("B5"), iTween.Hash("x", 1.206361f, "y", 0.09206522f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
        iTween.ScaleTo(GameObject.Find("B5"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero4", "oncompletetarget", gameObject));
        Counter++;
    }

    private void scalezero4()
    {
        GameObject.Find("part2").transform.localScale = new Vector3(0f, 0f, 0f);
        GameObject.Find("Starsparticles1").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
        GameObject.Find("Starsparticles1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("StarSound1").GetComponent<AudioSource>().Play();
    }

    private void B6Action()
    {
        iTween.Stop(GameObject.Find("B6"));
        GameObject.Find("B6").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("B6"), iTween.Hash("x", -0.36f, "y", 0.13f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
        iTween.ScaleTo(GameObject.Find("B6"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero5", "oncompletetarget", gameObject));
        Counter++;
    }

    private void scalezero5()
    {
        GameObject.Find("Sticlker").transform.localScale = new Vector3(0f, 0f, 0f);
        GameObject.Find("Starsparticles1").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
        GameObject.Find("Starsparticles1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("StarSound1").GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Polls Counter every frame. The tests use ==, so each step can fire only in a frame where
    /// Counter holds exactly that value; each click adds one, so with one click per frame Counter
    /// passes through 3 and 8 in turn.
    /// </summary>
    private void Update()
    {
        // Example: after any three placements Counter is 3, so in the next frame B7 slides to y
        // -1.41 and B8 to y -2.48, and check16 is set so this block does not repeat while Counter
        // stays at 3.
        if (Counter == 3 && !GameManager.Instance.check16)
        {
            iTween.MoveTo(GameObject.Find("B7"), iTween.Hash("y", -1.41f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
            iTween.MoveTo(GameObject.Find("B8"), iTween.Hash("y", -2.48f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
            // This also re-enables any of B4 to B6 already placed, since nothing here checks
            // whether their action has run.
            GameObject.Find("B4").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("B5").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("B6").GetComponent<tk2dButton>().enabled = true;
            GameManager.Instance.check16 = true;
        }
        if (Counter == 8 && !GameManager.Instance.check17)
        {
            // At 8 the puzzle ends with one last burst; the eighth piece's own scalezero still
            // runs about 0.6 s after its click, before the 1 s Invoke loads the next level.
            GameObject.Find("Starsparticles1").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
            GameObject.Find("Starsparticles1").GetComponent<ParticleSystem>().Play();
            GameObject.Find("StarSound1").GetComponent<AudioSource>().Play();
            // The one-second delay lets the last burst and sound play before the scene is
            // replaced. Invoke looks up the method by name, so renaming Nextscene would quietly
            // stop the level change.
            Invoke("Nextscene", 1f);
            GameManager.Instance.check17 = true;
        }
    }

    /// <summary>
    /// Loads by build index, so reordering scenes in the build settings changes which scene
    /// follows; the current scene, including this object, is replaced.
    /// </summary>
    private void Nextscene()
    {
        Application.LoadLevel(12);
    }

    /// <summary>
    /// B7 and B8 are the pieces Update slides in at Counter 3; their placement targets here are
    /// fixed coordinates like the other pieces'.
    /// </summary>
    private void B7Action()
    {
        iTween.Stop(GameObject.Find("B7"));
        GameObject.Find("B7").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("B7"), iTween.Hash("x", -0.4945505f, "y", -0.5193599f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
        iTween.ScaleTo(GameObject.Find("B7"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero6", "oncompletetarget", gameObject));
        Counter++;
    }

    private void scalezero6()
    {
        // Hides part5 by zero scale and plays the first effect set; like every callback here it
        // does no bookkeeping, so a repeated call only repeats the hide and replays the effect.
        GameObject.Find("part5").transform.localScale = new Vector3(0f, 0f, 0f);
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
    }

    private void B8Action()
    {
        iTween.Stop(GameObject.Find("B8"));
        GameObject.Find("B8").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("B8"), iTween.Hash("x", -0.54f, "y", -0.66f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
        iTween.ScaleTo(GameObject.Find("B8"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero7", "oncompletetarget", gameObject));
        Counter++;
    }

    private void scalezero7()
    {
        GameObject.Find("part6").transform.localScale = new Vector3(0f, 0f, 0f);
        GameObject.Find("Starsparticles1").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
        GameObject.Find("Starsparticles1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("StarSound1").GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Neither Start nor Update moves B9 to B12 in, so these pieces begin wherever the scene places
    /// them; the stop call still cancels any tween already running on them.
    /// </summary>
    private void B9Action()
    {
        iTween.Stop(GameObject.Find("B9"));
        GameObject.Find("B9").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("B9"), iTween.Hash("x", 1.280306f, "y", -0.06685001f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
        iTween.ScaleTo(GameObject.Find("B9"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero8", "oncompletetarget", gameObject));
        Counter++;
    }

    private void scalezero8()
    {
        GameObject.Find("part8").transform.localScale = new Vector3(0f, 0f, 0f);
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
    }

    private void B10Action()
    {
        iTween.Stop(GameObject.Find("B10"));
        GameObject.Find("B10").GetComponent<tk2dButton>().enabled = false;
        // B10 shares its target y of -0.06685001 with B9 and differs only in x, so the two land
        // side by side at the same height.
        iTween.MoveTo(GameObject.Find("B10"), iTween.Hash("x", -0.55f, "y", -0.06685001f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
        iTween.ScaleTo(GameObject.Find("B10"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero9", "oncompletetarget", gameObject));
        Counter++;
    }

    private void scalezero9()
    {
        GameObject.Find("part7").transform.localScale = new Vector3(0f, 0f, 0f);
        GameObject.Find("Starsparticles1").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
        GameObject.Find("Starsparticles1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("StarSound1").GetComponent<AudioSource>().Play();
    }

    private void B11Action()
    {
        iTween.Stop(GameObject.Find("B11"));
        GameObject.Find("B11").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("B11"), iTween.Hash("x", -0.54f, "y", -0.4f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
        // The scale ends at y 0.6 while x goes to 1, so B11 finishes flatter than the other
        // pieces.
        iTween.ScaleTo(GameObject.Find("B11"), iTween.Hash("x", 1f, "y", 0.6f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero10", "oncompletetarget", gameObject));
        Counter++;
    }

    private void scalezero10()
    {
        GameObject.Find("part4").transform.localScale = new Vector3(0f, 0f, 0f);
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
    }

    private void B12Action()
    {
        iTween.Stop(GameObject.Find("B12"));
        GameObject.Find("B12").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("B12"), iTween.Hash("x", -0.5393929f, "y", -0.4674982f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
        iTween.ScaleTo(GameObject.Find("B12"), iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero11", "oncompletetarget", gameObject));
        Counter++;
    }

    private void scalezero11()
    {
        // Hides part3 and plays the second effect set; part3 is the object hidden for B12, the
        // last of the twelve placements handled here.
        GameObject.Find("part3").transform.localScale = new Vector3(0f, 0f, 0f);
        GameObject.Find("Starsparticles1").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
        GameObject.Find("Starsparticles1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("StarSound1").GetComponent<AudioSource>().Play();
    }
}
