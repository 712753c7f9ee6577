/*
 * Shows the scene objects that belong to the level number in levelselection.counter by switching
 * GameObjects on and off when this component starts up. Awake compares the counter with each value
 * from 1 to 20. For the value that matches, it turns on the Levels entry and the objectives entry
 * at index counter minus one and turns off the other nineteen of each. The same block sets a fixed
 * on/off pattern on the three rccandothercamera objects and on the four station and parksign
 * objects, and for nine of the counters also on the four arrow objects. Start then makes a second
 * pass that turns on one pointinsteadpark object, and only for counters 3, 6, 9 and 12. Both
 * passes read the counter again rather than sharing a stored value, and this class toggles nothing
 * after Start.
 */
using UnityEngine;


/// <summary>
/// Does its work once per load of the component, first in Awake and then in Start, which Unity
/// calls in that order before the component's first Update. A counter value outside 1 to 20 matches
/// no block in either method. In that case every referenced object keeps the active state it was
/// saved with in the scene.
/// </summary>
public class pumps : MonoBehaviour
{
    /// <summary>
    /// Needs at least 20 entries, because every Awake block writes indices 0 through 19. The entry
    /// at index counter minus one is the only one left active: counter 7, for example, keeps
    /// Levels[6] on and turns Levels[0] to Levels[5] and Levels[7] to Levels[19] off. Turning an
    /// entry off also hides every child under it, because SetActive(false) deactivates the whole
    /// hierarchy below that object.
    /// </summary>
    public GameObject[] Levels;
    /// <summary>
    /// Four entries, and every Awake block writes all four. Most blocks leave exactly two on. These
    /// are usually neighbouring indices, such as 2 and 3 for counter 5, but counter 20 uses the
    /// pair 1 and 3. Counter 1 is the only block that leaves just station[0] on.
    /// </summary>
    public GameObject[] station;
    /// <summary>
    /// Four entries, and every Awake block writes all four. Counter 1 turns all four on, and
    /// counters 3, 6, 9 and 12 turn all four off. Every other block turns exactly one off, and its
    /// index always matches a station left on in the same block. For example, counter 4 hides
    /// parksign[1] while station[1] and station[2] are on.
    /// </summary>
    public GameObject[] parksign;
    /// <summary>
    /// Three entries, set in one of two opposite patterns: either [0] and [2] on with [1] off, or
    /// only [1] on. The second pattern is used for counters 3, 6, 9 and 12, and the first for every
    /// other counter from 1 to 20. So, with the counter in range, rccandothercamera[1] is never
    /// left on together with [0] or [2].
    /// </summary>
    public GameObject[] rccandothercamera;
    /// <summary>
    /// Four entries, written only in Start and only for counters 3, 6, 9 and 12. These are the same
    /// counters that pick the single-camera pattern and hide every parksign. Index 0 is turned on
    /// for counter 3 and index 1 for the other three, while indices 2 and 3 are only ever turned
    /// off. The array needs four elements only when one of those four counters is selected.
    /// </summary>
    public GameObject[] pointinsteadpark;
    /// <summary>
    /// Runs parallel to Levels: it needs at least 20 entries, and each Awake block leaves on the
    /// entry at the same index, counter minus one. So for any counter from 1 to 20, objectives[n]
    /// and Levels[n] are the pair left active together.
    /// </summary>
    public GameObject[] objectives;

    public float timer;
    /// <summary>
    /// Four entries, written only by the blocks for counters 4, 5, 7, 11, 13, 15, 16, 18 and 19,
    /// and each of these leaves exactly one on (arrow[3] for counters 5 and 7, for instance). For
    /// the other eleven counters the arrow objects keep their scene-saved state. The array needs
    /// four elements only when one of those nine counters is selected.
    /// </summary>
    public GameObject[] arrow;

    /// <summary>
    /// Unity calls Awake once even when this component is disabled, as long as its GameObject is
    /// active, and before any Start of objects loaded with it. The twenty ifs are independent
    /// rather than chained with else. They compare against distinct constants, so unless something
    /// changes the counter while they run, a given value matches at most one of them. Every index
    /// is written as a literal. If the matching block hits an array shorter than its highest index,
    /// or an unassigned element, the call throws. The objects set before that point keep their new
    /// state, and the rest stay as saved.
    /// </summary>
    private void Awake()
    {
        // Counter 1 keeps Levels[0] and objectives[0] on and uses the first camera pattern. It
        // leaves only station[0] on and turns all four parksign objects on, which makes it the
        // only block that hides no sign. It does not touch the arrow array.
        if (levelselection.counter == 1)
        {
            // Every target state in a block is explicit, so reordering calls within a block gives
            // the same end state. The exception is a script on one of these objects that reacts to
            // being enabled, since SetActive(true) runs that object's enable callbacks at the
            // moment of the call.
            rccandothercamera[0].SetActive(true);
            rccandothercamera[1].SetActive(false);
            rccandothercamera[2].SetActive(true);
            station[0].SetActive(true);
            station[1].SetActive(false);
            station[2].SetActive(false);
            station[3].SetActive(false);
            parksign[0].SetActive(true);
            parksign[1].SetActive(true);
            parksign[2].SetActive(true);
            parksign[3].SetActive(true);
            // Only index 0 stays on here. The nineteen calls that follow are what turn off any
            // other level saved active in the scene; no other code for counter 1 does so.
            Levels[0].SetActive(true);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);
            // The objectives index follows the Levels index one for one. If an entry is added to
            // or moved in one array, the other must change to match, or the wrong objective shows
            // with a level.
            objectives[0].SetActive(true);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);


        }
        // Counter 2 keeps Levels[1] and objectives[1] on and uses the first camera pattern. It
        // turns station[0] and station[1] on and hides parksign[0], which matches the lower of
        // those two stations. Counter 14 repeats all these object states with its own level index.
        if (levelselection.counter == 2)
        {
            rccandothercamera[0].SetActive(true);
            rccandothercamera[1].SetActive(false);
            rccandothercamera[2].SetActive(true);
            station[0].SetActive(true);
            station[1].SetActive(true);
            station[2].SetActive(false);
            station[3].SetActive(false);
            parksign[0].SetActive(false);
            parksign[1].SetActive(true);
            parksign[2].SetActive(true);
            parksign[3].SetActive(true);
            Levels[0].SetActive(false);
            Levels[1].SetActive(true);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);
            objectives[0].SetActive(false);
            objectives[1].SetActive(true);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);


        }
        // Counter 3 keeps Levels[2] and objectives[2] on and uses the second camera pattern, where
        // only rccandothercamera[1] is on. Stations 0 and 1 are on and every parksign is off.
        // Start later turns on pointinsteadpark[0] for this same counter, so the level's objects
        // are only fully set once both Awake and Start have run.
        if (levelselection.counter == 3)
        {
            // This flips each of the three camera entries compared with counters 1 and 2. All
            // three are set explicitly so that a camera left active in the scene cannot stay on
            // alongside rccandothercamera[1].
            rccandothercamera[0].SetActive(false);
            rccandothercamera[1].SetActive(true);
            rccandothercamera[2].SetActive(false);
            station[0].SetActive(true);
            station[1].SetActive(true);
            station[2].SetActive(false);
            station[3].SetActive(false);
            // All four signs are off. Counters 6, 9 and 12 do the same, and these four counters
            // are the only ones that leave no parksign on.
            parksign[0].SetActive(false);
            parksign[1].SetActive(false);
            parksign[2].SetActive(false);
            parksign[3].SetActive(false);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(true);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(true);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);


        }
        // Counter 4 is the first block that writes the arrow array, and it turns on arrow[0]
        // alone. Stations 1 and 2 are on, parksign[1] is the hidden sign, and Levels[3] with
        // objectives[3] is the active pair.
        if (levelselection.counter == 4)
        {
            // All four arrow entries are written, not just the one turned on, so an arrow saved
            // active in the scene is hidden when it does not belong to this counter. The same
            // holds in each block that writes arrow.
            arrow[0].SetActive(true);
            arrow[1].SetActive(false);
            arrow[2].SetActive(false);
            arrow[3].SetActive(false);
            rccandothercamera[0].SetActive(true);
            rccandothercamera[1].SetActive(false);
            rccandothercamera[2].SetActive(true);
            station[0].SetActive(false);
            station[1].SetActive(true);
            station[2].SetActive(true);
            station[3].SetActive(false);
            parksign[0].SetActive(true);
            parksign[1].SetActive(false);
            parksign[2].SetActive(true);
            parksign[3].SetActive(true);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(true);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(true);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);


        }
        // Counter 5 turns on arrow[3] and stations 2 and 3, hides parksign[2], and keeps Levels[4]
        // and objectives[4] active. Counter 7 repeats every one of these object states except the
        // Levels and objectives index.
        if (levelselection.counter == 5)
        {
            arrow[0].SetActive(false);
            arrow[1].SetActive(false);
            arrow[2].SetActive(false);
            arrow[3].SetActive(true);
            rccandothercamera[0].SetActive(true);
            rccandothercamera[1].SetActive(false);
            rccandothercamera[2].SetActive(true);
            station[0].SetActive(false);
            station[1].SetActive(false);
            station[2].SetActive(true);
            station[3].SetActive(true);
            parksign[0].SetActive(true);
            parksign[1].SetActive(true);
            parksign[2].SetActive(false);
            parksign[3].SetActive(true);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(true);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(true);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);


        }
        // Counter 6 uses the same camera, station and parksign states as counter 3, and Start
        // turns on pointinsteadpark[1] for it. Unlike the other blocks, it writes objectives
        // before Levels. That ordering gives the same final state unless one GameObject is listed
        // in both arrays.
        if (levelselection.counter == 6)
        {
            rccandothercamera[0].SetActive(false);
            rccandothercamera[1].SetActive(true);
            rccandothercamera[2].SetActive(false);
            station[0].SetActive(true);
            station[1].SetActive(true);
            station[2].SetActive(false);
            station[3].SetActive(false);
            parksign[0].SetActive(false);
            parksign[1].SetActive(false);
            parksign[2].SetActive(false);
            parksign[3].SetActive(false);
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(true);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(true);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);


        }
        // Counter 7 has the same object states as counter 5: arrow[3], stations 2 and 3,
        // parksign[2] hidden and the first camera pattern. Levels[6] and objectives[6] are the
        // active pair.
        if (levelselection.counter == 7)
        {
            arrow[0].SetActive(false);
            arrow[1].SetActive(false);
            arrow[2].SetActive(false);
            arrow[3].SetActive(true);
            rccandothercamera[0].SetActive(true);
            rccandothercamera[1].SetActive(false);
            rccandothercamera[2].SetActive(true);
            station[0].SetActive(false);
            station[1].SetActive(false);
            station[2].SetActive(true);
            station[3].SetActive(true);
            parksign[0].SetActive(true);
            parksign[1].SetActive(true);
            parksign[2].SetActive(false);
            parksign[3].SetActive(true);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(true);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(true);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);


        }
        // Counter 8 writes no arrow entries, so those keep whatever state they had before Awake.
        // Stations 2 and 3 are on and parksign[3] is hidden. Counters 10 and 17 set these same
        // states, each with its own level index.
        if (levelselection.counter == 8)
        {
            rccandothercamera[0].SetActive(true);
            rccandothercamera[1].SetActive(false);
            rccandothercamera[2].SetActive(true);
            station[0].SetActive(false);
            station[1].SetActive(false);
            station[2].SetActive(true);
            station[3].SetActive(true);
            parksign[0].SetActive(true);
            parksign[1].SetActive(true);
            parksign[2].SetActive(true);
            parksign[3].SetActive(false);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(true);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(true);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);


        }
        // Counter 9 repeats the counter 3 layout: only rccandothercamera[1] on, stations 0 and 1
        // on and no parksign, and Start adds pointinsteadpark[1]. Levels[8] and objectives[8] are
        // the active pair.
        if (levelselection.counter == 9)
        {
            rccandothercamera[0].SetActive(false);
            rccandothercamera[1].SetActive(true);
            rccandothercamera[2].SetActive(false);
            station[0].SetActive(true);
            station[1].SetActive(true);
            station[2].SetActive(false);
            station[3].SetActive(false);
            parksign[0].SetActive(false);
            parksign[1].SetActive(false);
            parksign[2].SetActive(false);
            parksign[3].SetActive(false);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(true);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(true);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);


        }
        // Counter 10 has the counter 8 object states with Levels[9] and objectives[9] active, and
        // again leaves the arrow array untouched.
        if (levelselection.counter == 10)
        {
            rccandothercamera[0].SetActive(true);
            rccandothercamera[1].SetActive(false);
            rccandothercamera[2].SetActive(true);
            station[0].SetActive(false);
            station[1].SetActive(false);
            station[2].SetActive(true);
            station[3].SetActive(true);
            parksign[0].SetActive(true);
            parksign[1].SetActive(true);
            parksign[2].SetActive(true);
            parksign[3].SetActive(false);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(true);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(true);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);


        }
        // Counter 11 matches counter 4 object for object: arrow[0], stations 1 and 2 on, and
        // parksign[1] hidden. Counter 15 matches both, so these three levels differ here only in
        // which Levels and objectives entry stays on.
        if (levelselection.counter == 11)
        {
            arrow[0].SetActive(true);
            arrow[1].SetActive(false);
            arrow[2].SetActive(false);
            arrow[3].SetActive(false);
            rccandothercamera[0].SetActive(true);
            rccandothercamera[1].SetActive(false);
            rccandothercamera[2].SetActive(true);
            station[0].SetActive(false);
            station[1].SetActive(true);
            station[2].SetActive(true);
            station[3].SetActive(false);
            parksign[0].SetActive(true);
            parksign[1].SetActive(false);
            parksign[2].SetActive(true);
            parksign[3].SetActive(true);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(true);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(true);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);


        }
        // Counter 12 is the last of the four counters that use the single-camera layout. Start
        // turns pointinsteadpark[1] on for it, as it does for 6 and 9. Levels[11] and
        // objectives[11] stay active.
        if (levelselection.counter == 12)
        {
            rccandothercamera[0].SetActive(false);
            rccandothercamera[1].SetActive(true);
            rccandothercamera[2].SetActive(false);
            station[0].SetActive(true);
            station[1].SetActive(true);
            station[2].SetActive(false);
            station[3].SetActive(false);
            parksign[0].SetActive(false);
            parksign[1].SetActive(false);
            parksign[2].SetActive(false);
            parksign[3].SetActive(false);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(true);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(true);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);


        }
        // Counter 13 turns on arrow[1] and stations 0 and 1 and hides parksign[1]. Counter 18 sets
        // the same states, although it writes station before arrow. Levels[12] and objectives[12]
        // are the active pair.
        if (levelselection.counter == 13)
        {
            arrow[0].SetActive(false);
            arrow[1].SetActive(true);
            arrow[2].SetActive(false);
            arrow[3].SetActive(false);
            rccandothercamera[0].SetActive(true);
            rccandothercamera[1].SetActive(false);
            rccandothercamera[2].SetActive(true);
            station[0].SetActive(true);
            station[1].SetActive(true);
            station[2].SetActive(false);
            station[3].SetActive(false);
            parksign[0].SetActive(true);
            parksign[1].SetActive(false);
            parksign[2].SetActive(true);
            parksign[3].SetActive(true);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(true);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(true);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);

        }
        // Counter 14 has the same object states as counter 2: stations 0 and 1 on, parksign[0]
        // hidden and no arrow written. Levels[13] and objectives[13] are the active pair.
        if (levelselection.counter == 14)
        {
            rccandothercamera[0].SetActive(true);
            rccandothercamera[1].SetActive(false);
            rccandothercamera[2].SetActive(true);
            station[0].SetActive(true);
            station[1].SetActive(true);
            station[2].SetActive(false);
            station[3].SetActive(false);
            parksign[0].SetActive(false);
            parksign[1].SetActive(true);
            parksign[2].SetActive(true);
            parksign[3].SetActive(true);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(true);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);

            // The objectives writes are separated from the Levels writes by a blank line only. As
            // in every block, the single true call sits at the same index as the Levels entry
            // turned on just above, here 13.
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(true);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);


        }
        // Counter 15 writes the camera entries before the arrow entries, which leaves the same end
        // result as counters 4 and 11: arrow[0], stations 1 and 2 on, and parksign[1] hidden.
        // Levels[14] and objectives[14] stay on.
        if (levelselection.counter == 15)
        {
            rccandothercamera[0].SetActive(true);
            rccandothercamera[1].SetActive(false);
            rccandothercamera[2].SetActive(true);
            arrow[0].SetActive(true);
            arrow[1].SetActive(false);
            arrow[2].SetActive(false);
            arrow[3].SetActive(false);
            station[0].SetActive(false);
            station[1].SetActive(true);
            station[2].SetActive(true);
            station[3].SetActive(false);
            parksign[0].SetActive(true);
            parksign[1].SetActive(false);
            parksign[2].SetActive(true);
            parksign[3].SetActive(true);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(true);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(true);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);

        }
        // Counter 16 turns on arrow[2] and stations 2 and 3 and hides parksign[2]. Counter 19 sets
        // the same object states, and here Levels[15] with objectives[15] is the active pair.
        if (levelselection.counter == 16)
        {
            rccandothercamera[0].SetActive(true);
            rccandothercamera[1].SetActive(false);
            rccandothercamera[2].SetActive(true);
            station[0].SetActive(false);
            station[1].SetActive(false);
            station[2].SetActive(true);
            station[3].SetActive(true);
            arrow[0].SetActive(false);
            arrow[1].SetActive(false);
            arrow[2].SetActive(true);
            arrow[3].SetActive(false);
            parksign[0].SetActive(true);
            parksign[1].SetActive(true);
            parksign[2].SetActive(false);
            parksign[3].SetActive(true);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(true);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(true);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);

        }
        // Counter 17 has the same states as counters 8 and 10: stations 2 and 3 on, parksign[3]
        // hidden and no arrow writes. Levels[16] and objectives[16] are the active pair.
        if (levelselection.counter == 17)
        {
            rccandothercamera[0].SetActive(true);
            rccandothercamera[1].SetActive(false);
            rccandothercamera[2].SetActive(true);
            station[0].SetActive(false);
            station[1].SetActive(false);
            station[2].SetActive(true);
            station[3].SetActive(true);
            parksign[0].SetActive(true);
            parksign[1].SetActive(true);
            parksign[2].SetActive(true);
            parksign[3].SetActive(false);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(true);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(true);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);

        }
        // Counter 18 turns on arrow[1] and stations 0 and 1 and hides parksign[1], as counter 13
        // does. Levels[17] and objectives[17] are left on.
        if (levelselection.counter == 18)
        {
            rccandothercamera[0].SetActive(true);
            rccandothercamera[1].SetActive(false);
            rccandothercamera[2].SetActive(true);
            station[0].SetActive(true);
            station[1].SetActive(true);
            station[2].SetActive(false);
            station[3].SetActive(false);
            arrow[0].SetActive(false);
            arrow[1].SetActive(true);
            arrow[2].SetActive(false);
            arrow[3].SetActive(false);
            parksign[0].SetActive(true);
            parksign[1].SetActive(false);
            parksign[2].SetActive(true);
            parksign[3].SetActive(true);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(true);
            Levels[18].SetActive(false);
            Levels[19].SetActive(false);
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(true);
            objectives[18].SetActive(false);
            objectives[19].SetActive(false);

        }
        // Counter 19 turns on arrow[2] and stations 2 and 3 and hides parksign[2], as counter 16
        // does. Levels[18] and objectives[18] stay active.
        if (levelselection.counter == 19)
        {
            rccandothercamera[0].SetActive(true);
            rccandothercamera[1].SetActive(false);
            rccandothercamera[2].SetActive(true);
            arrow[0].SetActive(false);
            arrow[1].SetActive(false);
            arrow[2].SetActive(true);
            arrow[3].SetActive(false);
            station[0].SetActive(false);
            station[1].SetActive(false);
            station[2].SetActive(true);
            station[3].SetActive(true);
            parksign[0].SetActive(true);
            parksign[1].SetActive(true);
            parksign[2].SetActive(false);
            parksign[3].SetActive(true);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(true);
            Levels[19].SetActive(false);
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(true);
            objectives[19].SetActive(false);

        }
        // Counter 20 is the highest value handled, and the only block whose two active stations
        // are not neighbours: station[1] and station[3] are on while 0 and 2 are off. It hides
        // parksign[3], writes no arrow entry, and keeps Levels[19] with objectives[19] on, the
        // last index either array must hold.
        if (levelselection.counter == 20)
        {
            rccandothercamera[0].SetActive(true);
            rccandothercamera[1].SetActive(false);
            rccandothercamera[2].SetActive(true);
            station[0].SetActive(false);
            station[1].SetActive(true);
            station[2].SetActive(false);
            station[3].SetActive(true);
            parksign[0].SetActive(true);
            parksign[1].SetActive(true);
            parksign[2].SetActive(true);
            parksign[3].SetActive(false);
            Levels[0].SetActive(false);
            Levels[1].SetActive(false);
            Levels[2].SetActive(false);
            Levels[3].SetActive(false);
            Levels[4].SetActive(false);
            Levels[5].SetActive(false);
            Levels[6].SetActive(false);
            Levels[7].SetActive(false);
            Levels[8].SetActive(false);
            Levels[9].SetActive(false);
            Levels[10].SetActive(false);
            Levels[11].SetActive(false);
            Levels[12].SetActive(false);
            Levels[13].SetActive(false);
            Levels[14].SetActive(false);
            Levels[15].SetActive(false);
            Levels[16].SetActive(false);
            Levels[17].SetActive(false);
            Levels[18].SetActive(false);
            // Index 19 is the top index written anywhere in Awake. This is why Levels and
            // objectives each need twenty elements even when a lower counter is selected, since
            // every block writes all twenty.
            Levels[19].SetActive(true);
            objectives[0].SetActive(false);
            objectives[1].SetActive(false);
            objectives[2].SetActive(false);
            objectives[3].SetActive(false);
            objectives[4].SetActive(false);
            objectives[5].SetActive(false);
            objectives[6].SetActive(false);
            objectives[7].SetActive(false);
            objectives[8].SetActive(false);
            objectives[9].SetActive(false);
            objectives[10].SetActive(false);
            objectives[11].SetActive(false);
            objectives[12].SetActive(false);
            objectives[13].SetActive(false);
            objectives[14].SetActive(false);
            objectives[15].SetActive(false);
            objectives[16].SetActive(false);
            objectives[17].SetActive(false);
            objectives[18].SetActive(false);
            objectives[19].SetActive(true);

        }




    }



    // Use this for initialization
    void Start()
    {
        // Start runs after the Awake calls of objects loaded with it, so while those Awake methods
        // run, pointinsteadpark is still in its scene-saved state. The counter is read again here
        // instead of reusing Awake's reading. If levelselection.counter changes between the two
        // calls, this pass follows a different level from the one Awake set up. Counter 3 turns on
        // pointinsteadpark[0] only.
        if (levelselection.counter == 3)
        {
            // All four entries are written so that a pointinsteadpark object saved as active
            // cannot stay on beside the chosen one.
            pointinsteadpark[0].SetActive(true);
            pointinsteadpark[1].SetActive(false);
            pointinsteadpark[2].SetActive(false);
            pointinsteadpark[3].SetActive(false);
        }
        // Counters 6, 9 and 12 each turn on pointinsteadpark[1], so three levels share index 1,
        // and no counter turns on indices 2 or 3.
        if (levelselection.counter == 6)
        {
            pointinsteadpark[0].SetActive(false);
            pointinsteadpark[1].SetActive(true);
            pointinsteadpark[2].SetActive(false);
            pointinsteadpark[3].SetActive(false);
        }
        // Awake's counter 9 block has already turned off every parksign. So of the parksign and
        // pointinsteadpark objects, only pointinsteadpark[1] ends up active for this level.
        if (levelselection.counter == 9)
        {
            pointinsteadpark[0].SetActive(false);
            pointinsteadpark[1].SetActive(true);
            pointinsteadpark[2].SetActive(false);
            pointinsteadpark[3].SetActive(false);
        }
        // This is the last test in Start. Any counter other than 3, 6, 9 or 12 passes all four ifs
        // without a write, leaving pointinsteadpark exactly as the scene saved it, including for
        // the other counters that Awake did set up.
        if (levelselection.counter == 12)
        {
            pointinsteadpark[0].SetActive(false);
            pointinsteadpark[1].SetActive(true);
            pointinsteadpark[2].SetActive(false);
            pointinsteadpark[3].SetActive(false);
        }









    }

    // Update is called once per frame
    void Update()
    {
    

    }
}
