/*
 * Loads one level at scene start by reading 45 boolean flags on level_select. For each flag that
 * is true, it clones the matching prefab lvl1 to lvl45, moves and turns the existing car object to
 * that level's start pose, and writes a stage and level label into the static CSharp1.LEVEL_MENU.
 * All of this runs once, in Awake. The flags are only read here, and the blocks are checked in
 * order from level1 to level45. So if more than one flag is set, every matching prefab is spawned,
 * and the car pose and label come from the highest-numbered true flag.
 */
using System;
using UnityEngine;

[Serializable]
public class level_secimi : MonoBehaviour
{

    /// <summary>
    /// Holds the boolean flags level1 through level45 that Awake tests. This class only reads those
    /// flags and never writes them.
    /// </summary>
    private level_select level_select;





    /// <summary>
    /// Prefab for level 1. The fields lvl1 to lvl45 pair one to one with the flags level1 to
    /// level45, and each prefab is cloned only when its own flag is true. Unity serializes them
    /// because they are public, so they are set in the Inspector. A prefab left empty only matters
    /// when its flag is true, and then Instantiate throws.
    /// </summary>
    public GameObject lvl1;
    public GameObject lvl2;
    public GameObject lvl3;
    public GameObject lvl4;
    public GameObject lvl5;
    public GameObject lvl6;
    public GameObject lvl7;
    public GameObject lvl8;
    public GameObject lvl9;
    public GameObject lvl10;
    public GameObject lvl11;
    public GameObject lvl12;
    public GameObject lvl13;
    public GameObject lvl14;
    /// <summary>
    /// lvl15 closes the first group of fifteen, whose label reads Stage 1. lvl16 to lvl30 are
    /// labelled Stage 2, and lvl31 to lvl45 are labelled Stage 3.
    /// </summary>
    public GameObject lvl15;
    public GameObject lvl16;
    public GameObject lvl17;
    public GameObject lvl18;
    public GameObject lvl19;
    public GameObject lvl20;
    public GameObject lvl21;
    public GameObject lvl22;
    public GameObject lvl23;
    public GameObject lvl24;
    public GameObject lvl25;
    public GameObject lvl26;
    public GameObject lvl27;
    public GameObject lvl28;
    public GameObject lvl29;
    public GameObject lvl30;
    public GameObject lvl31;
    public GameObject lvl32;
    public GameObject lvl33;
    public GameObject lvl34;
    public GameObject lvl35;
    public GameObject lvl36;
    public GameObject lvl37;
    public GameObject lvl38;
    public GameObject lvl39;
    public GameObject lvl40;
    public GameObject lvl41;
    public GameObject lvl42;
    public GameObject lvl43;
    public GameObject lvl44;
    /// <summary>
    /// Adding a level means adding a field after this one, a matching flag read from level_select,
    /// and a new block at the end of Awake, placed so the ordering rule still holds.
    /// </summary>
    public GameObject lvl45;


    /// <summary>
    /// This is the vehicle that Awake repositions. It is never created here, only moved through its
    /// transform. It must already exist in the scene and be assigned before any flag is true, or
    /// the first car.transform access throws.
    /// </summary>
    public GameObject car;
    /// <summary>
    /// Unity calls Awake once when the component loads, before any Start, so the level and car pose
    /// are in place before the first frame. The blocks are independent ifs, not else-if chains.
    /// With no flag true, nothing happens and the car keeps its scene pose. With several true, each
    /// prefab is cloned, and later blocks overwrite the car pose and LEVEL_MENU. Being virtual, a
    /// subclass can replace this whole setup.
    /// </summary>
    public virtual void Awake()
        {


            // Level 1 sets the label after placing the car, while every other block sets it first.
            // Nothing reads it in between, so the order makes no difference.
            if (level_select.level1)
            {
                // The clone returned by Instantiate is discarded, so this script keeps no handle
                // to move or destroy it later. It appears at (1,1,1) with no rotation and no
                // parent.
                Instantiate(lvl1, new Vector3(1, 1, 1), Quaternion.identity);
                // The car pose is an absolute world position, not an offset from the clone. The Y
                // value -11.92336 is the same in all 45 blocks; only X and Z change per level.
                car.transform.position = new Vector3(-23.65f, -11.92336f, -50.40682f);
                // Euler(0, y, 0) turns the car only about the vertical axis, so it stays level.
                // The same -93.86313 heading is reused for levels 25 and 26.
                car.transform.rotation = Quaternion.Euler(0f, -93.86313f, 0f);
                 CSharp1.LEVEL_MENU = "Stage 1 Level 1 Completed";
            }

            if (level_select.level2)
            {
				CSharp1.LEVEL_MENU = "Stage 1 Level 2 Completed";
                Instantiate(lvl2, new Vector3(1, 1, 1), Quaternion.identity);
                car.transform.position = new Vector3(-9.960206f, -11.92336f, -28.32859f);
                car.transform.rotation = Quaternion.Euler(0f, 0.1917114f, 0f);

            }
                    
            // Level 3 reuses level 2's heading of 0.1917114 but starts further along both X and Z.
            if (level_select.level3)
            {
				CSharp1.LEVEL_MENU = "Stage 1 Level 3 Completed";
                Instantiate(lvl3, new Vector3(1, 1, 1), Quaternion.identity);
                car.transform.position = new Vector3(2.099406f, -11.92336f, 7.584814f);
                car.transform.rotation = Quaternion.Euler(0f, 0.1917114f, 0f);
            }
            if (level_select.level4)
            {
				CSharp1.LEVEL_MENU = "Stage 1 Level 4 Completed";
                Instantiate(lvl4, new Vector3(1, 1, 1), Quaternion.identity);
                car.transform.position = new Vector3(13.08328f, -11.92336f, -76.01198f);
                car.transform.rotation = Quaternion.Euler(0f, 88.92679f, 0f);
            }

            if (level_select.level5)
            {
				CSharp1.LEVEL_MENU = "Stage 1 Level 5 Completed";
                Instantiate(lvl5, new Vector3(1, 1, 1), Quaternion.identity);
                car.transform.position = new Vector3(31.92644f, -11.92336f, -12.98375f);
                car.transform.rotation = Quaternion.Euler(0f, 88.92679f, 0f);
            }                  
                
            // Level 6 keeps level 5's X and height but moves Z from -12.98375 to -25.18037, and
            // turns the heading from 88.92679 to -90.18808, about a half turn.
            if (level_select.level6)
            {
				CSharp1.LEVEL_MENU = "Stage 1 Level 6 Completed";
                Instantiate(lvl6, new Vector3(1, 1, 1), Quaternion.identity);
                car.transform.position = new Vector3(31.92644f, -11.92336f, -25.18037f);
                car.transform.rotation = Quaternion.Euler(0f, -90.18808f, 0f);
            }

            if (level_select.level7)
            {
				CSharp1.LEVEL_MENU = "Stage 1 Level 7 Completed";
                // From level 7 onward, the prefab is spawned turned 91.73788 degrees about Y
                // instead of Quaternion.identity. That angle is written out again in each of the
                // 39 blocks for levels 7 to 45, so changing it means editing every one.
                Instantiate(lvl7, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(30.58477f, -11.92336f, -13.12134f);
                car.transform.rotation = Quaternion.Euler(0f, -90.18808f, 0f);
            }

            if (level_select.level8)
            {
				CSharp1.LEVEL_MENU = "Stage 1 Level 8 Completed";
                Instantiate(lvl8, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(14.46541f, -11.92336f, -9.233053f);
                car.transform.rotation = Quaternion.Euler(0f, 0.12391665f, 0f);
            }

            if (level_select.level9)
            {
				CSharp1.LEVEL_MENU = "Stage 1 Level 9 Completed";
                Instantiate(lvl9, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(41.18881f, -11.92336f, -50.44571f);
                car.transform.rotation = Quaternion.Euler(0f, 0.4754333f, 0f);
            }

            // Level 10 faces -179.2474, roughly the opposite of level 12's 1.026611, at a
            // different spot. Each heading here is independent of the prefab's fixed 91.73788
            // spawn rotation.
            if (level_select.level10)
            {
				CSharp1.LEVEL_MENU = "Stage 1 Level 10 Completed";
                Instantiate(lvl10, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(-12.44294f, -11.92336f, 27.20239f);
                car.transform.rotation = Quaternion.Euler(0f, -179.2474f, 0f);
            }

            if (level_select.level11)
            {
				CSharp1.LEVEL_MENU = "Stage 1 Level 11 Completed";
                Instantiate(lvl11, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(11.49702f, -11.92336f, -32.26807f);
                car.transform.rotation = Quaternion.Euler(0f, -179.0458f, 0f);
            }

            if (level_select.level12)
            {
				CSharp1.LEVEL_MENU = "Stage 1 Level 12 Completed";
                Instantiate(lvl12, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(-14.75513f, -11.92336f, -15.12469f);
                car.transform.rotation = Quaternion.Euler(0f, 1.026611f, 0f);
            }

            if (level_select.level13)
            {
				CSharp1.LEVEL_MENU = "Stage 1 Level 13 Completed";
                Instantiate(lvl13, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(14.50939f, -11.92336f, -8.774083f);
                car.transform.rotation = Quaternion.Euler(0f, 1.026611f, 0f);
            }

            if (level_select.level14)
            {
				CSharp1.LEVEL_MENU = "Stage 1 Level 14 Completed";
                Instantiate(lvl14, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(40.66241f, -11.92336f, -49.89565f);
                // The integer literal 180 converts implicitly to float, so this heading is
                // identical to the 180f used for level 19.
                car.transform.rotation = Quaternion.Euler(0f, 180, 0f);
            }

            if (level_select.level15)
            {
				CSharp1.LEVEL_MENU = "Stage 1 Level 15 Completed";
                Instantiate(lvl15, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(30.93144f, -11.92336f, -13.01337f);
                car.transform.rotation = Quaternion.Euler(0f, -91.07846f, 0f);
            }

            // Level 16 opens Stage 2. The label follows Stage ((n-1)/15)+1 Level ((n-1)%15)+1. For
            // n = 16 that gives (15/15)+1 = 2 and (15%15)+1 = 1, so "Stage 2 Level 1".
            if (level_select.level16)
            {
				CSharp1.LEVEL_MENU = "Stage 2 Level 1 Completed";
                Instantiate(lvl16, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(-38.25068f, -11.92336f, -52.05613f);
                car.transform.rotation = Quaternion.Euler(0f, -89.67795f, 0f);
            }
            if (level_select.level17)
            {
				CSharp1.LEVEL_MENU = "Stage 2 Level 2 Completed";
                Instantiate(lvl17, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(14.7281f, -11.92336f, -9.937523f);
                car.transform.rotation = Quaternion.Euler(0f, 179.564f, 0f);
            }
            if (level_select.level18)
            {
				CSharp1.LEVEL_MENU = "Stage 2 Level 3 Completed";
                Instantiate(lvl18, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(-40.29112f, -11.92336f, -51.95963f);
                car.transform.rotation = Quaternion.Euler(0f, -90.0899f, 0f);
            }
            if (level_select.level19)
            {
				CSharp1.LEVEL_MENU = "Stage 2 Level 4 Completed";
                Instantiate(lvl19, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(14.39469f, -11.92336f, -44.19036f);
                car.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
            }
            // Level 20 starts near level 10's X and Z, but faces 2.018562 instead of -179.2474,
            // the opposite direction.
            if (level_select.level20)
            {
				CSharp1.LEVEL_MENU = "Stage 2 Level 5 Completed";
                Instantiate(lvl20, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(-12.53315f, -11.92336f, 27.90656f);
                car.transform.rotation = Quaternion.Euler(0f, 2.018562f, 0f);
            }
            if (level_select.level21)
            {
				CSharp1.LEVEL_MENU = "Stage 2 Level 6 Completed";
                Instantiate(lvl21, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(-39.80727f, -11.92336f, -52.06596f);
                car.transform.rotation = Quaternion.Euler(0f, 91.05977f, 0f);
            }
            if (level_select.level22)
            {
				CSharp1.LEVEL_MENU = "Stage 2 Level 7 Completed";
               Instantiate(lvl22, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(14.51062f, -11.92336f, -9.138935f);
                car.transform.rotation = Quaternion.Euler(0f, 0.1508865f, 0f);
            }
            if (level_select.level23)
            {
				CSharp1.LEVEL_MENU = "Stage 2 Level 8 Completed";
                Instantiate(lvl23, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(31.15456f, -11.92336f, -13.22497f);
                car.transform.rotation = Quaternion.Euler(0f, 89.14286f, 0f);
            }
            // Levels 24 and 29 give the car exactly the same position and the same 40-degree
            // heading. Only the spawned prefab and the label differ between them.
            if (level_select.level24)
            {
				CSharp1.LEVEL_MENU = "Stage 2 Level 9 Completed";
                Instantiate(lvl24, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(22.42935f, -11.92336f, -79.79895f);
                car.transform.rotation = Quaternion.Euler(0f, 40f, 0f);
            }
            if (level_select.level25)
            {
				CSharp1.LEVEL_MENU = "Stage 2 Level 10 Completed";
                Instantiate(lvl25, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(60.84909f, -11.92336f, -143.8512f);
                car.transform.rotation = Quaternion.Euler(0f, -93.86313f, 0f);
            }

            // Level 26 shares level 25's -93.86313 heading but starts at a different X and Z.
            if (level_select.level26)
            {
				CSharp1.LEVEL_MENU = "Stage 2 Level 11 Completed";
                Instantiate(lvl26, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(49.38315f, -11.92336f, -137.9391f);
                car.transform.rotation = Quaternion.Euler(0f, -93.86313f, 0f);
            }
            if (level_select.level27)
            {
				CSharp1.LEVEL_MENU = "Stage 2 Level 12 Completed";
                Instantiate(lvl27, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(10.57956f, -11.92336f, -82.34944f);
                car.transform.rotation = Quaternion.Euler(0f, 90.97244f, 0f);
            }
            if (level_select.level28)
            {
				CSharp1.LEVEL_MENU = "Stage 2 Level 13 Completed";
                Instantiate(lvl28, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(31.52922f, -11.92336f, -25.05522f);
                car.transform.rotation = Quaternion.Euler(0f, -90.84818f, 0f);
            }
            if (level_select.level29)
            {
				CSharp1.LEVEL_MENU = "Stage 2 Level 14 Completed";
                Instantiate(lvl29, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(22.42935f, -11.92336f, -79.79895f);
                car.transform.rotation = Quaternion.Euler(0f, 40f, 0f);
            }
            // Level 30 ends Stage 2: (29/15)+1 = 2 and (29%15)+1 = 15. The -177 heading is an
            // integer literal converted to float.
            if (level_select.level30)
            {
				CSharp1.LEVEL_MENU = "Stage 2 Level 15 Completed";
                Instantiate(lvl30, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(-12.24944f, -11.92336f, 27.87441f);
                car.transform.rotation = Quaternion.Euler(0f, -177, 0f);
            }
            // Level 31 opens Stage 3: (30/15)+1 = 3 and (30%15)+1 = 1, so "Stage 3 Level 1".
            if (level_select.level31)
            {
				CSharp1.LEVEL_MENU = "Stage 3 Level 1 Completed";
                Instantiate(lvl31, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(18.42324f, -11.92336f, -80.0624f);
                car.transform.rotation = Quaternion.Euler(0f, 45.48187f, 0f);
            }
            if (level_select.level32)
            {
				CSharp1.LEVEL_MENU = "Stage 3 Level 2 Completed";
                Instantiate(lvl32, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(22.67099f, -11.92336f, -140.0011f);
                car.transform.rotation = Quaternion.Euler(0f, 0.0914152f, 0f);
            }
            if (level_select.level33)
            {
				CSharp1.LEVEL_MENU = "Stage 3 Level 3 Completed";
                Instantiate(lvl33, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(14.60039f, -11.92336f, -9.227596f);
                car.transform.rotation = Quaternion.Euler(0f, -179.3387f, 0f);
            }
            // Level 34 places the car at X 5 and Z -80 with a -45 heading. This is the mirror of
            // level 31's positive heading of about 45 degrees, near the same spot.
            if (level_select.level34)
            {
				CSharp1.LEVEL_MENU = "Stage 3 Level 4 Completed";
                Instantiate(lvl34, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(5f, -11.92336f, -80f);
                car.transform.rotation = Quaternion.Euler(0f, -45f, 0f);
            }
            if (level_select.level35)
            {
				CSharp1.LEVEL_MENU = "Stage 3 Level 5 Completed";
                Instantiate(lvl35, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(14.64825f, -11.92336f, -45.30422f);
                car.transform.rotation = Quaternion.Euler(0f, -179.9405f, 0f);
            }
            if (level_select.level36)
            {
				CSharp1.LEVEL_MENU = "Stage 3 Level 6 Completed";
                Instantiate(lvl36, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(-14.4756f, -11.92336f, -14.43628f);
                car.transform.rotation = Quaternion.Euler(0f, -179.9405f, 0f);
            }
            // Level 37 reuses the far-left start area also used by levels 16, 18, 21 and 40, each
            // with a heading of about plus or minus 90.
            if (level_select.level37)
            {
				CSharp1.LEVEL_MENU = "Stage 3 Level 7 Completed";
                Instantiate(lvl37, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(-40.74328f, -11.92336f, -51.96203f);
                car.transform.rotation = Quaternion.Euler(0f, -90.06696f, 0f);
            }
            if (level_select.level38)
            {
				CSharp1.LEVEL_MENU = "Stage 3 Level 8 Completed";
                Instantiate(lvl38, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(11.71833f, -11.92336f, -31.9995f);
                car.transform.rotation = Quaternion.Euler(0f, -0.5886383f, 0f);
            }
            if (level_select.level39)
            {
				CSharp1.LEVEL_MENU = "Stage 3 Level 9 Completed";
                Instantiate(lvl39, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(6.029457f, -11.92336f, -151.5689f);
                car.transform.rotation = Quaternion.Euler(0f, -89.47079f, 0f);
            }
            if (level_select.level40)
            {
				CSharp1.LEVEL_MENU = "Stage 3 Level 10 Completed";
                Instantiate(lvl40, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(-39.94909f, -11.92336f, -52.0024f);
                car.transform.rotation = Quaternion.Euler(0f, -90.4899f, 0f);
            }
            // Levels 41, 42 and 43 share the -179.6101 heading but start at three different
            // positions.
            if (level_select.level41)
            {
				CSharp1.LEVEL_MENU = "Stage 3 Level 11 Completed";
                Instantiate(lvl41, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(11.62765f, -11.92336f, -32.25749f);
                car.transform.rotation = Quaternion.Euler(0f, -179.6101f, 0f);
            }
            if (level_select.level42)
            {
				CSharp1.LEVEL_MENU = "Stage 3 Level 12 Completed";
                Instantiate(lvl42, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(-12.39819f, -11.92336f, 27.10829f);
                car.transform.rotation = Quaternion.Euler(0f, -179.6101f, 0f);
            }
            if (level_select.level43)
            {
				CSharp1.LEVEL_MENU = "Stage 3 Level 13 Completed";
                Instantiate(lvl43, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(17.87624f, -11.92336f, -86.24171f);
                car.transform.rotation = Quaternion.Euler(0f, -179.6101f, 0f);
            }
            // Level 44 worked through: (43/15)+1 = 3 and (43%15)+1 = 14, giving "Stage 3 Level
            // 14".
            if (level_select.level44)
            {
				CSharp1.LEVEL_MENU = "Stage 3 Level 14 Completed";
                Instantiate(lvl44, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(23f, -11.92336f, -75f);

                car.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
            }
            // This is the last block, so when level45 is true together with any other flag, its
            // car pose and label are the ones left in place. Its Euler(0, 0, 0) is the same
            // rotation as Quaternion.identity.
            if (level_select.level45)
            {
				CSharp1.LEVEL_MENU = "Stage 3 Level 15 Completed";
                Instantiate(lvl45, new Vector3(1, 1, 1), Quaternion.Euler(0f,91.73788f,0f));
                car.transform.position = new Vector3(39f, -11.92336f, -60f);
                car.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
            }

        }

}
