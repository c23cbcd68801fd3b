/*
 * Counts down the level's time limit: Start picks the starting seconds from whichever level_select
 * flag is set, and Update subtracts frame time unless CSharp1.pause_stop is true. The remaining
 * time is shown rounded in the attached GUIText and copied to the static timerStatic for other
 * scripts. At zero both collision_detect game-over flags are raised.
 */
using UnityEngine;

public class timer : MonoBehaviour {
	/// <summary>
	/// Seconds left; set by Start from the level and reduced by Update.
	/// </summary>
	public float es;
	private level_select level_select;
	private int oran;
	static public bool zamanDevam1;
	private collision_detect col_det;
	static public float timerStatic;
	public CSharp1 csScript;
	
		public void Awake()
	{
    // Fetched by type name from the same GameObject; Update reads the static CSharp1.pause_stop
    // rather than this reference.
    csScript = GetComponent("CSharp1") as CSharp1;
	}

	
	// Use this for initialization
	void Start () {
		zamanDevam1 = true;
		// Text size scales with screen width: 1080 pixels gives 40, times 1.5, so 60.
		oran = Screen.width/27;
		guiText.fontSize = (int)(oran*1.5f);	
		// The ifs are independent, so if several flags were set the last wins, and if none is, es
		// keeps its prior value. Limits rise with level: 30 s for 1–5, 50 for 6–10, 80 for 11–14,
		// 100 for 15–19, 120 for 20–24, 150 for 25–27, 180 for 28–29 and 300 for 30–45.
		if(level_select.level1){
			es=30;
			zamanDevam1 = true;
		}
		if(level_select.level2){
			es=30;
			zamanDevam1 = true;
		}
		if(level_select.level3){
			es=30;
			zamanDevam1 = true;
		}
		if(level_select.level4){
			es=30;
			zamanDevam1 = true;
		}
		if(level_select.level5){
			es=30;
			zamanDevam1 = true;
		}
		if(level_select.level6){
			es=50;
			zamanDevam1 = true;
		}
		if(level_select.level7){
			es=50;
			zamanDevam1 = true;
		}
		if(level_select.level8){
			es=50;
			zamanDevam1 = true;
		}
		if(level_select.level9){
			es=50;
			zamanDevam1 = true;
		}
		if(level_select.level10){
			es=50;
			zamanDevam1 = true;
		}
		if(level_select.level11)
		{
			es=80;
			zamanDevam1 = true;
		}
		if(level_select.level12)
		{
			es=80;
			zamanDevam1 = true;
		}
		if(level_select.level13)
		{
			es=80;
			zamanDevam1 = true;
		}
		if(level_select.level14)
		{
			es=80;
			zamanDevam1 = true;
		}
		if(level_select.level15)
		{
			es=100;
			zamanDevam1 = true;
		}
		if(level_select.level16)
		{
			es=100;
			zamanDevam1 = true;
		}
		if(level_select.level17)
		{
			es=100;
			zamanDevam1 = true;
		}
		if(level_select.level18)
		{
			es=100;
			zamanDevam1 = true;
		}
		if(level_select.level19)
		{
			es=100;
			zamanDevam1 = true;
		}
		if(level_select.level20)
		{
			es=120;
			zamanDevam1 = true;
		}
		if(level_select.level21)
		{
			es=120;
			zamanDevam1 = true;
		}
		if(level_select.level22)
		{
			es=120;
			zamanDevam1 = true;
		}
		if(level_select.level23)
		{
			es=120;
			zamanDevam1 = true;
		}
		if(level_select.level24)
		{
			es=120;
			zamanDevam1 = true;
		}
		if(level_select.level25)
		{
			es=150;
			zamanDevam1 = true;
		}
		if(level_select.level26)
		{
			es=150;
			zamanDevam1 = true;
		}
		if(level_select.level27)
		{
			es=150;
			zamanDevam1 = true;
		}
		if(level_select.level28)
		{
			es=180;
			zamanDevam1 = true;
		}
		if(level_select.level29)
		{
			es=180;
			zamanDevam1 = true;
		}
		if(level_select.level30)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level31)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level32)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level33)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level34)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level35)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level36)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level37)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level38)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level39)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level40)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level41)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level42)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level43)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level44)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level45)
		{
			es=300;
			zamanDevam1 = true;
		}					
		
	}
	
	// Update is called once per frame
	void Update () {
	bool pause = true;
	// zamanDevam1 is recomputed each frame from the pause flag, so the countdown stops exactly
	// while CSharp1.pause_stop is true.
	if(CSharp1.pause_stop == pause)
	zamanDevam1 = false;
	else
	zamanDevam1 = true;
		
	if(zamanDevam1)
	{
	es -= Time.deltaTime;
	// Only refreshed while running, so during a pause timerStatic keeps the last value.
	timerStatic = es;
	}
if(es > 0){	
	// F0 rounds to whole seconds, so 12.6 shows as 13 and anything below 0.5 shows as 0.
	guiText.text =es.ToString("F0");
	}
	else{
	guiText.text = "0";
	// Once es is at or below zero, both flags are set again on every frame.
	collision_detect.gameOverKontrol2 = true;
	collision_detect.gameOverKontrol = true;
	}
	}
}
