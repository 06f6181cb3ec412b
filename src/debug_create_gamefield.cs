/*
 * Builds a four-by-five board of stone objects once, when the scene starts. Start first picks a
 * layout: it rolls a number, enters the block for the level read from sceneVariables.CurrentLevel,
 * and writes one code per cell into SpielFeld. A nested loop then reads those codes back and
 * clones the matching prefab at each cell, 2.5 units apart on x and z. Each clone gets a random
 * quarter-turn unless gameVaraibles.firtsGameEver is set. SpielFeld is the only state the two
 * phases share, so the layout must be fully written before the loop runs.
 */
using UnityEngine;

/// <summary>
/// All work happens in Start, which Unity calls once per component instance, so the board is built
/// once and later changes to the level or flags do not rebuild it.
/// </summary>
public class debug_create_gamefield : MonoBehaviour {
    /// <summary>
    /// These are the objects Instantiate clones: code 1 selects StoneEmpty, 3 StoneCurve, 4
    /// StoneStraight and 5 StoneDeadEnd, and code 0 picks StoneCurve or StoneStraight at random. If
    /// a cell selects a reference that is null, Instantiate throws for that cell.
    /// </summary>
    public GameObject StoneEmpty;
    public GameObject StoneCurve;
    public GameObject StoneStraight;
    public GameObject StoneDeadEnd;
    /// <summary>
    /// Public, so it shows in the inspector, but Start overwrites it with a fresh roll before any
    /// layout is chosen, so a value set there has no effect.
    /// </summary>
    public int random_level_type;

    //Diese Konstruktion wird benutzt um das Gamefield zu initialisieren  2 Steht für die Base 1 für leere Steine und 0 für null Steine
    int[,] SpielFeld = new int[6, 6];
    /// <summary>
    /// Exactly one level block runs, because the level tests (at most 1, exactly 2, 3 or 4, at
    /// least 5) cover every integer without overlap. Within that block exactly one layout matches,
    /// since each block covers every value its roll can produce. Each layout writes all twenty
    /// cells the build loop reads, so no cell keeps the array's default 0 by accident.
    /// </summary>
    void Start() {
        // The integer overload of Random.Range excludes the upper bound, so this yields 1, 2, 3, 4
        // or 5.
        random_level_type = Random.Range(1,6);
        // Levels 0 and below share the first-level layouts. Each level block below runs only when
        // its own level test matches, and within a block only the layout that matches the roll.
        if (sceneVariables.CurrentLevel <= 1)
        {
            // Every level one layout fills rows 0 and 3 (z = 0 and z = 7.5) with code 1, ten empty
            // stones in all, and varies only the middle two rows. Here row 1 runs random, three
            // curves, straight, and row 2 mirrors it: straight, three curves, random.
            if(random_level_type == 1)
            {
                SpielFeld[0, 0] = 1;
            SpielFeld[0, 1] = 1;
            SpielFeld[0, 2] = 1;
            SpielFeld[0, 3] = 1;
            SpielFeld[0, 4] = 1;

            SpielFeld[1, 0] = 0;
            SpielFeld[1, 1] = 3;
            SpielFeld[1, 2] = 3;
            SpielFeld[1, 3] = 3;
            SpielFeld[1, 4] = 4;

            SpielFeld[2, 0] = 4;
            SpielFeld[2, 1] = 3;
            SpielFeld[2, 2] = 3;
            SpielFeld[2, 3] = 3;
            SpielFeld[2, 4] = 0;

            SpielFeld[3, 0] = 1;
            SpielFeld[3, 1] = 1;
            SpielFeld[3, 2] = 1;
            SpielFeld[3, 3] = 1;
            SpielFeld[3, 4] = 1;
            }

            // In this layout the middle rows hold two random cells, [1,0] and [2,2], three
            // straights at [1,2], [2,0] and [2,1], and five curves.
            if (random_level_type == 2)
            {
                SpielFeld[0, 0] = 1;
            SpielFeld[0, 1] = 1;
            SpielFeld[0, 2] = 1;
            SpielFeld[0, 3] = 1;
            SpielFeld[0, 4] = 1;

            SpielFeld[1, 0] = 0;
            SpielFeld[1, 1] = 3;
            SpielFeld[1, 2] = 4;
            SpielFeld[1, 3] = 3;
            SpielFeld[1, 4] = 3;

            SpielFeld[2, 0] = 4;
            SpielFeld[2, 1] = 4;
            SpielFeld[2, 2] = 0;
            SpielFeld[2, 3] = 3;
            SpielFeld[2, 4] = 3;

            SpielFeld[3, 0] = 1;
            SpielFeld[3, 1] = 1;
            SpielFeld[3, 2] = 1;
            SpielFeld[3, 3] = 1;
            SpielFeld[3, 4] = 1;
            }

            // The left three columns of the middle rows are all curves. The right two hold
            // straights in row 1 and random stones in row 2.
            if (random_level_type == 3)
            {
                SpielFeld[0, 0] = 1;
            SpielFeld[0, 1] = 1;
            SpielFeld[0, 2] = 1;
            SpielFeld[0, 3] = 1;
            SpielFeld[0, 4] = 1;

            SpielFeld[1, 0] = 3;
            SpielFeld[1, 1] = 3;
            SpielFeld[1, 2] = 3;
            SpielFeld[1, 3] = 4;
            SpielFeld[1, 4] = 4;

            SpielFeld[2, 0] = 3;
            SpielFeld[2, 1] = 3;
            SpielFeld[2, 2] = 3;
            SpielFeld[2, 3] = 0;
            SpielFeld[2, 4] = 0;

            SpielFeld[3, 0] = 1;
            SpielFeld[3, 1] = 1;
            SpielFeld[3, 2] = 1;
            SpielFeld[3, 3] = 1;
            SpielFeld[3, 4] = 1;
            }

            // Row 1 opens with three random stones and row 2 with three straights, so four of the
            // ten middle cells are random, counting [2,4].
            if (random_level_type == 4)
            {
                SpielFeld[0, 0] = 1;
            SpielFeld[0, 1] = 1;
            SpielFeld[0, 2] = 1;
            SpielFeld[0, 3] = 1;
            SpielFeld[0, 4] = 1;

            SpielFeld[1, 0] = 0;
            SpielFeld[1, 1] = 0;
            SpielFeld[1, 2] = 0;
            SpielFeld[1, 3] = 3;
            SpielFeld[1, 4] = 4;

            SpielFeld[2, 0] = 4;
            SpielFeld[2, 1] = 4;
            SpielFeld[2, 2] = 4;
            SpielFeld[2, 3] = 3;
            SpielFeld[2, 4] = 0;

            SpielFeld[3, 0] = 1;
            SpielFeld[3, 1] = 1;
            SpielFeld[3, 2] = 1;
            SpielFeld[3, 3] = 1;
            SpielFeld[3, 4] = 1;
            }

            // Columns 0, 3 and 4 of the middle rows are curves, and columns 1 and 2 hold straights
            // in row 1 above random stones in row 2. Level three's fifth layout reuses these two
            // rows.
            if (random_level_type == 5)
            {
                SpielFeld[0, 0] = 1;
            SpielFeld[0, 1] = 1;
            SpielFeld[0, 2] = 1;
            SpielFeld[0, 3] = 1;
            SpielFeld[0, 4] = 1;

            SpielFeld[1, 0] = 3;
            SpielFeld[1, 1] = 4;
            SpielFeld[1, 2] = 4;
            SpielFeld[1, 3] = 3;
            SpielFeld[1, 4] = 3;

            SpielFeld[2, 0] = 3;
            SpielFeld[2, 1] = 0;
            SpielFeld[2, 2] = 0;
            SpielFeld[2, 3] = 3;
            SpielFeld[2, 4] = 3;

            SpielFeld[3, 0] = 1;
            SpielFeld[3, 1] = 1;
            SpielFeld[3, 2] = 1;
            SpielFeld[3, 3] = 1;
            SpielFeld[3, 4] = 1;
            }
        }
            // Level two keeps code 1 only in the first three columns of rows 0 and 3. That gives
            // six empty stones instead of ten, and the right two cells of those rows take curve,
            // straight or random stones.
            if (sceneVariables.CurrentLevel == 2)
            {
                // Row 2 is one curve followed by four random stones, and the two non-empty cells
                // at the end of row 3 are random too, six random cells in all.
                if (random_level_type == 1)
                {
                    SpielFeld[0, 0] = 1;
                SpielFeld[0, 1] = 1;
                SpielFeld[0, 2] = 1;
                SpielFeld[0, 3] = 3;
                SpielFeld[0, 4] = 3;

                SpielFeld[1, 0] = 3;
                SpielFeld[1, 1] = 4;
                SpielFeld[1, 2] = 4;
                SpielFeld[1, 3] = 3;
                SpielFeld[1, 4] = 3;

                SpielFeld[2, 0] = 3;
                SpielFeld[2, 1] = 0;
                SpielFeld[2, 2] = 0;
                SpielFeld[2, 3] = 0;
                SpielFeld[2, 4] = 0;

                SpielFeld[3, 0] = 1;
                SpielFeld[3, 1] = 1;
                SpielFeld[3, 2] = 1;
                SpielFeld[3, 3] = 0;
                SpielFeld[3, 4] = 0;
                }

                // The random cells sit at the top right: [0,3], [0,4], [1,2] and [1,3]. Row 2 is
                // the only row with straights, at columns 2 and 4.
                if(random_level_type == 2)
                {
                SpielFeld[0, 0] = 1;
                SpielFeld[0, 1] = 1;
                SpielFeld[0, 2] = 1;
                SpielFeld[0, 3] = 0;
                SpielFeld[0, 4] = 0;

                SpielFeld[1, 0] = 3;
                SpielFeld[1, 1] = 3;
                SpielFeld[1, 2] = 0;
                SpielFeld[1, 3] = 0;
                SpielFeld[1, 4] = 3;

                SpielFeld[2, 0] = 3;
                SpielFeld[2, 1] = 3;
                SpielFeld[2, 2] = 4;
                SpielFeld[2, 3] = 3;
                SpielFeld[2, 4] = 4;

                SpielFeld[3, 0] = 1;
                SpielFeld[3, 1] = 1;
                SpielFeld[3, 2] = 1;
                SpielFeld[3, 3] = 3;
                SpielFeld[3, 4] = 3;
                }

            // This differs from the layout above only in rows 1 and 2. It has three random cells,
            // [0,3], [0,4] and [1,3], and straights at both ends of row 2.
            if (random_level_type == 3)
            {
                SpielFeld[0, 0] = 1;
                SpielFeld[0, 1] = 1;
                SpielFeld[0, 2] = 1;
                SpielFeld[0, 3] = 0;
                SpielFeld[0, 4] = 0;

                SpielFeld[1, 0] = 3;
                SpielFeld[1, 1] = 3;
                SpielFeld[1, 2] = 3;
                SpielFeld[1, 3] = 0;
                SpielFeld[1, 4] = 3;

                SpielFeld[2, 0] = 4;
                SpielFeld[2, 1] = 3;
                SpielFeld[2, 2] = 3;
                SpielFeld[2, 3] = 3;
                SpielFeld[2, 4] = 4;

                SpielFeld[3, 0] = 1;
                SpielFeld[3, 1] = 1;
                SpielFeld[3, 2] = 1;
                SpielFeld[3, 3] = 3;
                SpielFeld[3, 4] = 3;
            }

            // Only the two cells at the end of row 0 are random. Column 2 of rows 1 and 2 holds a
            // stacked pair of straights, and every other non-empty cell is a curve.
            if (random_level_type == 4)
            {
                SpielFeld[0, 0] = 1;
                SpielFeld[0, 1] = 1;
                SpielFeld[0, 2] = 1;
                SpielFeld[0, 3] = 0;
                SpielFeld[0, 4] = 0;

                SpielFeld[1, 0] = 3;
                SpielFeld[1, 1] = 3;
                SpielFeld[1, 2] = 4;
                SpielFeld[1, 3] = 3;
                SpielFeld[1, 4] = 3;

                SpielFeld[2, 0] = 3;
                SpielFeld[2, 1] = 3;
                SpielFeld[2, 2] = 4;
                SpielFeld[2, 3] = 3;
                SpielFeld[2, 4] = 3;

                SpielFeld[3, 0] = 1;
                SpielFeld[3, 1] = 1;
                SpielFeld[3, 2] = 1;
                SpielFeld[3, 3] = 3;
                SpielFeld[3, 4] = 3;
            }

            // Two cells are random, [2,4] and [3,3], and three are straights, [1,1], [1,2] and
            // [2,2].
            if(random_level_type == 5)
            {
                SpielFeld[0, 0] = 1;
                SpielFeld[0, 1] = 1;
                SpielFeld[0, 2] = 1;
                SpielFeld[0, 3] = 3;
                SpielFeld[0, 4] = 3;

                SpielFeld[1, 0] = 3;
                SpielFeld[1, 1] = 4;
                SpielFeld[1, 2] = 4;
                SpielFeld[1, 3] = 3;
                SpielFeld[1, 4] = 3;

                SpielFeld[2, 0] = 3;
                SpielFeld[2, 1] = 3;
                SpielFeld[2, 2] = 4;
                SpielFeld[2, 3] = 3;
                SpielFeld[2, 4] = 0;

                SpielFeld[3, 0] = 1;
                SpielFeld[3, 1] = 1;
                SpielFeld[3, 2] = 1;
                SpielFeld[3, 3] = 0;
                SpielFeld[3, 4] = 3;
            }

            }
            // Level three cuts code 1 to the first two columns of rows 0 and 3, four empty stones,
            // which leaves three cells on each of those rows for other codes.
            if (sceneVariables.CurrentLevel == 3)
            {
            // Eight of the twenty cells are code 0: the rest of row 0, the first four cells of row
            // 1, and [2,3].
            if(random_level_type ==1)
            {
                SpielFeld[0, 0] = 1;
                SpielFeld[0, 1] = 1;
                SpielFeld[0, 2] = 0;
                SpielFeld[0, 3] = 0;
                SpielFeld[0, 4] = 0;

                SpielFeld[1, 0] = 0;
                SpielFeld[1, 1] = 0;
                SpielFeld[1, 2] = 0;
                SpielFeld[1, 3] = 0;
                SpielFeld[1, 4] = 3;

                SpielFeld[2, 0] = 4;
                SpielFeld[2, 1] = 4;
                SpielFeld[2, 2] = 3;
                SpielFeld[2, 3] = 0;
                SpielFeld[2, 4] = 4;

                SpielFeld[3, 0] = 1;
                SpielFeld[3, 1] = 1;
                SpielFeld[3, 2] = 3;
                SpielFeld[3, 3] = 4;
                SpielFeld[3, 4] = 3;
            }

            // Again eight cells are random: [0,4], [1,0] and the last three cells of both rows 2
            // and 3, so the random stones gather on the z = 5 and z = 7.5 rows.
            if (random_level_type == 2)
            {
                SpielFeld[0, 0] = 1;
                SpielFeld[0, 1] = 1;
                SpielFeld[0, 2] = 3;
                SpielFeld[0, 3] = 3;
                SpielFeld[0, 4] = 0;

                SpielFeld[1, 0] = 0;
                SpielFeld[1, 1] = 3;
                SpielFeld[1, 2] = 3;
                SpielFeld[1, 3] = 3;
                SpielFeld[1, 4] = 4;

                SpielFeld[2, 0] = 4;
                SpielFeld[2, 1] = 3;
                SpielFeld[2, 2] = 0;
                SpielFeld[2, 3] = 0;
                SpielFeld[2, 4] = 0;

                SpielFeld[3, 0] = 1;
                SpielFeld[3, 1] = 1;
                SpielFeld[3, 2] = 0;
                SpielFeld[3, 3] = 0;
                SpielFeld[3, 4] = 0;
            }

            // Row 2 opens with three straights. The random cells are [1,0], [1,1], [2,4] and the
            // last three of row 3, six in all.
            if (random_level_type == 3)
            {
                SpielFeld[0, 0] = 1;
                SpielFeld[0, 1] = 1;
                SpielFeld[0, 2] = 3;
                SpielFeld[0, 3] = 4;
                SpielFeld[0, 4] = 3;

                SpielFeld[1, 0] = 0;
                SpielFeld[1, 1] = 0;
                SpielFeld[1, 2] = 3;
                SpielFeld[1, 3] = 3;
                SpielFeld[1, 4] = 3;

                SpielFeld[2, 0] = 4;
                SpielFeld[2, 1] = 4;
                SpielFeld[2, 2] = 4;
                SpielFeld[2, 3] = 3;
                SpielFeld[2, 4] = 0;

                SpielFeld[3, 0] = 1;
                SpielFeld[3, 1] = 1;
                SpielFeld[3, 2] = 0;
                SpielFeld[3, 3] = 0;
                SpielFeld[3, 4] = 0;
            }

            // Only four cells are random, [0,4], [2,1], [2,2] and [3,2], the fewest of the level
            // three layouts.
            if (random_level_type == 4)
            {
                SpielFeld[0, 0] = 1;
                SpielFeld[0, 1] = 1;
                SpielFeld[0, 2] = 3;
                SpielFeld[0, 3] = 3;
                SpielFeld[0, 4] = 0;

                SpielFeld[1, 0] = 3;
                SpielFeld[1, 1] = 4;
                SpielFeld[1, 2] = 3;
                SpielFeld[1, 3] = 4;
                SpielFeld[1, 4] = 3;

                SpielFeld[2, 0] = 3;
                SpielFeld[2, 1] = 0;
                SpielFeld[2, 2] = 0;
                SpielFeld[2, 3] = 4;
                SpielFeld[2, 4] = 4;

                SpielFeld[3, 0] = 1;
                SpielFeld[3, 1] = 1;
                SpielFeld[3, 2] = 0;
                SpielFeld[3, 3] = 3;
                SpielFeld[3, 4] = 3;
            }

            // Rows 0 and 3 match here, two empty stones then three random cells. Rows 1 and 2
            // repeat the middle rows of the fifth level one layout.
            if (random_level_type == 5)
            {
                SpielFeld[0, 0] = 1;
                SpielFeld[0, 1] = 1;
                SpielFeld[0, 2] = 0;
                SpielFeld[0, 3] = 0;
                SpielFeld[0, 4] = 0;

                SpielFeld[1, 0] = 3;
                SpielFeld[1, 1] = 4;
                SpielFeld[1, 2] = 4;
                SpielFeld[1, 3] = 3;
                SpielFeld[1, 4] = 3;

                SpielFeld[2, 0] = 3;
                SpielFeld[2, 1] = 0;
                SpielFeld[2, 2] = 0;
                SpielFeld[2, 3] = 3;
                SpielFeld[2, 4] = 3;

                SpielFeld[3, 0] = 1;
                SpielFeld[3, 1] = 1;
                SpielFeld[3, 2] = 0;
                SpielFeld[3, 3] = 0;
                SpielFeld[3, 4] = 0;
            }

            }
            // Level four keeps code 1 only at [0,0] and [3,0]: two empty stones, both in column 0
            // at x = 0.
            if (sceneVariables.CurrentLevel == 4)
            {
            // The random cells are the rest of row 0, the first three cells of row 1 and [2,2],
            // eight in all.
            if(random_level_type == 1)
            {
                SpielFeld[0, 0] = 1;

                SpielFeld[0, 1] = 0;
                SpielFeld[0, 2] = 0;
                SpielFeld[0, 3] = 0;
                SpielFeld[0, 4] = 0;

                SpielFeld[1, 0] = 0;
                SpielFeld[1, 1] = 0;
                SpielFeld[1, 2] = 0;
                SpielFeld[1, 3] = 3;
                SpielFeld[1, 4] = 4;

                SpielFeld[2, 0] = 4;
                SpielFeld[2, 1] = 3;
                SpielFeld[2, 2] = 0;
                SpielFeld[2, 3] = 3;
                SpielFeld[2, 4] = 3;

                SpielFeld[3, 0] = 1;
                SpielFeld[3, 1] = 3;
                SpielFeld[3, 2] = 4;
                SpielFeld[3, 3] = 4;
                SpielFeld[3, 4] = 3;
            }

            // Seven cells are random: [1,0], [1,2], [2,2], [2,3] and the middle three of row 3.
            if (random_level_type == 2)
            {
                SpielFeld[0, 0] = 1;
                SpielFeld[0, 1] = 3;
                SpielFeld[0, 2] = 4;
                SpielFeld[0, 3] = 3;
                SpielFeld[0, 4] = 3;

                SpielFeld[1, 0] = 0;
                SpielFeld[1, 1] = 4;
                SpielFeld[1, 2] = 0;
                SpielFeld[1, 3] = 3;
                SpielFeld[1, 4] = 4;

                SpielFeld[2, 0] = 4;
                SpielFeld[2, 1] = 3;
                SpielFeld[2, 2] = 0;
                SpielFeld[2, 3] = 0;
                SpielFeld[2, 4] = 4;

                SpielFeld[3, 0] = 1;
                SpielFeld[3, 1] = 0;
                SpielFeld[3, 2] = 0;
                SpielFeld[3, 3] = 0;
                SpielFeld[3, 4] = 3;
            }


            // The random cells group near the origin at [0,1], [1,0] and [1,1], plus [0,4]. Row 3
            // is four curves after its empty stone.
            if (random_level_type == 3)
            {
                SpielFeld[0, 0] = 1;
                SpielFeld[0, 1] = 0;
                SpielFeld[0, 2] = 3;
                SpielFeld[0, 3] = 3;
                SpielFeld[0, 4] = 0;

                SpielFeld[1, 0] = 0;
                SpielFeld[1, 1] = 0;
                SpielFeld[1, 2] = 4;
                SpielFeld[1, 3] = 4;
                SpielFeld[1, 4] = 3;

                SpielFeld[2, 0] = 4;
                SpielFeld[2, 1] = 3;
                SpielFeld[2, 2] = 4;
                SpielFeld[2, 3] = 4;
                SpielFeld[2, 4] = 4;

                SpielFeld[3, 0] = 1;
                SpielFeld[3, 1] = 3;
                SpielFeld[3, 2] = 3;
                SpielFeld[3, 3] = 3;
                SpielFeld[3, 4] = 3;
            }

            // Cell [2,3] holds code 2, which no branch of the build loop handles, so nothing is
            // cloned at (7.5, 0, 5) in this layout. The only random cells are [1,0] and [1,3], and
            // rows 0 and 3 are identical.
            if (random_level_type == 4)
            {
                SpielFeld[0, 0] = 1;
                SpielFeld[0, 1] = 3;
                SpielFeld[0, 2] = 4;
                SpielFeld[0, 3] = 4;
                SpielFeld[0, 4] = 3;

                SpielFeld[1, 0] = 0;
                SpielFeld[1, 1] = 3;
                SpielFeld[1, 2] = 3;
                SpielFeld[1, 3] = 0;
                SpielFeld[1, 4] = 3;

                SpielFeld[2, 0] = 4;
                SpielFeld[2, 1] = 3;
                SpielFeld[2, 2] = 3;
                SpielFeld[2, 3] = 2;
                SpielFeld[2, 4] = 3;

                SpielFeld[3, 0] = 1;
                SpielFeld[3, 1] = 3;
                SpielFeld[3, 2] = 4;
                SpielFeld[3, 3] = 4;
                SpielFeld[3, 4] = 3;
            }

            // Only [2,4] and [3,4] are random, both in the last column at x = 10.
            if(random_level_type == 5)
            {
                SpielFeld[0, 0] = 1;
                SpielFeld[0, 1] = 3;
                SpielFeld[0, 2] = 3;
                SpielFeld[0, 3] = 3;
                SpielFeld[0, 4] = 3;

                SpielFeld[1, 0] = 3;
                SpielFeld[1, 1] = 3;
                SpielFeld[1, 2] = 4;
                SpielFeld[1, 3] = 4;
                SpielFeld[1, 4] = 3;

                SpielFeld[2, 0] = 3;
                SpielFeld[2, 1] = 3;
                SpielFeld[2, 2] = 3;
                SpielFeld[2, 3] = 4;
                SpielFeld[2, 4] = 0;

                SpielFeld[3, 0] = 1;
                SpielFeld[3, 1] = 3;
                SpielFeld[3, 2] = 4;
                SpielFeld[3, 3] = 3;
                SpielFeld[3, 4] = 0;
            }

            }

            // From level five on, code 1 no longer lines the edge rows. Layouts 1 and 2 place it
            // inside the grid instead, and layouts 3 and up use none.
            if (sceneVariables.CurrentLevel>=5) {
            // This local hides the field of the same name inside this block, so the inspector
            // keeps showing the earlier 1 to 5 roll. The range here yields 1 to 11, so values 7 to
            // 11 all select the last layout.
            int random_level_type = Random.Range(1, 12);
            // Two empty stones sit together in column 2 at [1,2] and [2,2]. All of row 3 is
            // random, ten random cells in all.
            if(random_level_type == 1)
            {
                SpielFeld[0, 0] = 3;

                SpielFeld[0, 1] = 4;
                SpielFeld[0, 2] = 4;
                SpielFeld[0, 3] = 3;
                SpielFeld[0, 4] = 0;

                SpielFeld[1, 0] = 4;
                SpielFeld[1, 1] = 0;
                SpielFeld[1, 2] = 1;
                SpielFeld[1, 3] = 3;
                SpielFeld[1, 4] = 4;

                SpielFeld[2, 0] = 3;
                SpielFeld[2, 1] = 0;
                SpielFeld[2, 2] = 1;
                SpielFeld[2, 3] = 0;
                SpielFeld[2, 4] = 0;

                SpielFeld[3, 0] = 0;
                SpielFeld[3, 1] = 0;
                SpielFeld[3, 2] = 0;
                SpielFeld[3, 3] = 0;
                SpielFeld[3, 4] = 0;
            }




            // A single empty stone sits at [2,3]. The seven random cells are the right three of
            // row 0, [1,2], [1,3], [2,2] and [3,0].
            if (random_level_type == 2)
            {
                SpielFeld[0, 0] = 3;

                SpielFeld[0, 1] = 3;
                SpielFeld[0, 2] = 0;
                SpielFeld[0, 3] = 0;
                SpielFeld[0, 4] = 0;


                SpielFeld[1, 0] = 4;
                SpielFeld[1, 1] = 4;
                SpielFeld[1, 2] = 0;
                SpielFeld[1, 3] = 0;
                SpielFeld[1, 4] = 3;

                SpielFeld[2, 0] = 3;
                SpielFeld[2, 1] = 4;
                SpielFeld[2, 2] = 0;
                SpielFeld[2, 3] = 1;
                SpielFeld[2, 4] = 4;

                SpielFeld[3, 0] = 0;
                SpielFeld[3, 1] = 3;
                SpielFeld[3, 2] = 4;
                SpielFeld[3, 3] = 4;
                SpielFeld[3, 4] = 3;
            }

            // This shares rows 0 and 3 with the layout above but has no empty stone. Only four
            // cells are random: the last three of row 0 and [3,0].
            if (random_level_type == 3)
            {
                SpielFeld[0, 0] = 3;


                SpielFeld[0, 1] = 3;
                SpielFeld[0, 2] = 0;
                SpielFeld[0, 3] = 0;
                SpielFeld[0, 4] = 0;

                SpielFeld[1, 0] = 4;
                SpielFeld[1, 1] = 4;
                SpielFeld[1, 2] = 3;
                SpielFeld[1, 3] = 4;
                SpielFeld[1, 4] = 4;


                SpielFeld[2, 0] = 3;
                SpielFeld[2, 1] = 4;
                SpielFeld[2, 2] = 3;
                SpielFeld[2, 3] = 4;
                SpielFeld[2, 4] = 3;

                SpielFeld[3, 0] = 0;
                SpielFeld[3, 1] = 3;
                SpielFeld[3, 2] = 4;
                SpielFeld[3, 3] = 4;
                SpielFeld[3, 4] = 3;
            }


            // The random cells are the first two cells of column 0 and the last two of column 4:
            // [0,0], [1,0], [2,4] and [3,4].
            if (random_level_type == 4)
            {
                SpielFeld[0, 0] = 0;


                SpielFeld[0, 1] = 3;
                SpielFeld[0, 2] = 3;
                SpielFeld[0, 3] = 3;
                SpielFeld[0, 4] = 3;

                SpielFeld[1, 0] = 0;
                SpielFeld[1, 1] = 4;
                SpielFeld[1, 2] = 3;
                SpielFeld[1, 3] = 3;
                SpielFeld[1, 4] = 3;

                SpielFeld[2, 0] = 3;
                SpielFeld[2, 1] = 3;
                SpielFeld[2, 2] = 4;
                SpielFeld[2, 3] = 3;
                SpielFeld[2, 4] = 0;

                SpielFeld[3, 0] = 3;
                SpielFeld[3, 1] = 4;
                SpielFeld[3, 2] = 4;
                SpielFeld[3, 3] = 3;
                SpielFeld[3, 4] = 0;
            }

            // Fourteen of the twenty cells are random: all of rows 0 and 3, plus the first two
            // cells of row 1 and the last two of row 2.
            if (random_level_type == 5)
            {
                SpielFeld[0, 0] = 0;


                SpielFeld[0, 1] = 0;
                SpielFeld[0, 2] = 0;
                SpielFeld[0, 3] = 0;
                SpielFeld[0, 4] = 0;

                SpielFeld[1, 0] = 0;
                SpielFeld[1, 1] = 0;
                SpielFeld[1, 2] = 3;
                SpielFeld[1, 3] = 4;
                SpielFeld[1, 4] = 4;

                SpielFeld[2, 0] = 4;
                SpielFeld[2, 1] = 4;
                SpielFeld[2, 2] = 3;
                SpielFeld[2, 3] = 0;
                SpielFeld[2, 4] = 0;

                SpielFeld[3, 0] = 0;
                SpielFeld[3, 1] = 0;
                SpielFeld[3, 2] = 0;
                SpielFeld[3, 3] = 0;
                SpielFeld[3, 4] = 0;
            }


            // The stone types here are fixed, nineteen curves and one straight at [2,4], so only
            // the rotation roll can make two runs differ.
            if (random_level_type == 6)
            {
                SpielFeld[0, 0] = 3;

                SpielFeld[0, 1] = 3;
                SpielFeld[0, 2] = 3;
                SpielFeld[0, 3] = 3;
                SpielFeld[0, 4] = 3;

                SpielFeld[1, 0] = 3;
                SpielFeld[1, 1] = 3;
                SpielFeld[1, 2] = 3;
                SpielFeld[1, 3] = 3;
                SpielFeld[1, 4] = 3;

                SpielFeld[2, 0] = 3;
                SpielFeld[2, 1] = 3;
                SpielFeld[2, 2] = 3;
                SpielFeld[2, 3] = 3;
                SpielFeld[2, 4] = 4;

                SpielFeld[3, 0] = 3;
                SpielFeld[3, 1] = 3;
                SpielFeld[3, 2] = 3;
                SpielFeld[3, 3] = 3;
                SpielFeld[3, 4] = 3;
            }

            // Rolls 7 to 11 are five of the eleven outcomes, so this all-random layout comes up
            // about 45 percent of the time at level five and above, against about 9 percent for
            // each of layouts 1 to 6. Every cell then goes through the code 0 branch.
            if (random_level_type >= 7)
            {
                SpielFeld[0, 0] = 0;


                SpielFeld[0, 1] = 0;
                SpielFeld[0, 2] = 0;
                SpielFeld[0, 3] = 0;
                SpielFeld[0, 4] = 0;

                SpielFeld[1, 0] = 0;
                SpielFeld[1, 1] = 0;
                SpielFeld[1, 2] = 0;
                SpielFeld[1, 3] = 0;
                SpielFeld[1, 4] = 0;

                SpielFeld[2, 0] = 0;
                SpielFeld[2, 1] = 0;
                SpielFeld[2, 2] = 0;
                SpielFeld[2, 3] = 0;
                SpielFeld[2, 4] = 0;

                SpielFeld[3, 0] = 0;
                SpielFeld[3, 1] = 0;
                SpielFeld[3, 2] = 0;
                SpielFeld[3, 3] = 0;
                SpielFeld[3, 4] = 0;
            }

        }

        //Diese Schleife baut das gesamte Spielfeld mit den eingegebenen "Base Pieces" auf 
        for (int i = 0; i <= 3; i++)
        {
            // i walks the four rows and j the five columns, so only SpielFeld[0..3, 0..4] is read
            // and the last row and column of the 6 by 6 array are never touched. Row i sets the z
            // position and column j the x position.
            for (int j = 0; j <= 4; j++)
            {
                // turn keeps 0 unless the branch below assigns it, so in the first-game case every
                // stone is placed unrotated.
                int turn = 0;
                // Random.Range(1, 5) yields 1 to 4, one value per quarter-turn. The roll is drawn
                // for every cell even when its result is ignored, so it still advances Unity's
                // shared random sequence.
                int turnRoll = Random.Range(1, 5);
                // When the static flag is true, the turn stays 0. Otherwise each roll maps to one
                // angle, for example 3 gives 270 and 4 gives 0, so the four angles are equally
                // likely.
                if (!gameVaraibles.firtsGameEver)
                {
                    if (turnRoll == 1)
                        turn = 90;
                    if (turnRoll == 2)
                        turn = 180;
                    if (turnRoll == 3)
                        turn = 270;
                    if (turnRoll == 4)
                        turn = 0;
                }

                // Code 0 draws a stone type per cell. Random.Range(1, 4) yields 1, 2 or 3: 2 and 3
                // pick StoneCurve and 1 picks StoneStraight, so about two thirds of these cells
                // get a curve.
                if (SpielFeld[i, j] == 0)
                {
                    GameObject StoneDefault = StoneStraight;
                    int stoneRoll = Random.Range(1, 4);
                    if (stoneRoll == 4 || stoneRoll == 3)
                        StoneDefault = StoneCurve;
                    if (stoneRoll == 2)
                        StoneDefault = StoneCurve;
                    if (stoneRoll == 1)
                        StoneDefault = StoneStraight;

                    // Every branch uses the same placement: x = j * 2.5 and z = i * 2.5 with y at
                    // 0, so cell [2,3] lands at (7.5, 0, 5) and the grid spans 0 to 10 on x and 0
                    // to 7.5 on z. Quaternion.Euler(0, turn, 0) turns the clone about the vertical
                    // axis only.
                    Instantiate(StoneDefault, new Vector3(j * 2.5f, 0, i * 2.5f), Quaternion.Euler(0, turn, 0));

                }
                // The code tests are separate ifs on distinct values, so at most one object is
                // cloned per cell. A value with no matching test, such as 2, leaves the cell
                // empty.
                if (SpielFeld[i, j] == 1)
                {
                    // Instantiate is called without a parent, so each clone sits at the scene
                    // root, with the position taken in world space.
                    Instantiate(StoneEmpty, new Vector3(j * 2.5f, 0, i * 2.5f), Quaternion.Euler(0, turn, 0));
                }
                if (SpielFeld[i, j] == 3)
                {
                    Instantiate(StoneCurve, new Vector3(j * 2.5f, 0, i * 2.5f), Quaternion.Euler(0, turn, 0));
                }
                if (SpielFeld[i, j] == 4)
                {
                    Instantiate(StoneStraight, new Vector3(j * 2.5f, 0, i * 2.5f), Quaternion.Euler(0, turn, 0));
                }
                // Code 5 is the only code that selects StoneDeadEnd.
                if (SpielFeld[i, j] == 5)
                {
                    Instantiate(StoneDeadEnd, new Vector3(j * 2.5f, 0, i * 2.5f), Quaternion.Euler(0, turn, 0));
                }
                

            }
        }
    }
}
