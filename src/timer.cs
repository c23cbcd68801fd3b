using UnityEngine;

public class timer : MonoBehaviour {
	public float es;
	private level_select level_select;
	private int oran;
	static public bool zamanDevam1;
	private collision_detect col_det;
	static public float timerStatic;
	public CSharp1 csScript;
	
		public void Awake()
	{
    csScript = GetComponent("CSharp1") as CSharp1;
	}

	
	// Use this for initialization
	void Start () {
		bool selected = true;
		zamanDevam1 = true;
		oran = Screen.width/27;
		guiText.fontSize = (int)(oran*1.5f);	
		if(level_select.level1 == selected){
			es=30;
			zamanDevam1 = true;
		}
		if(level_select.level2 == selected){
			es=30;
			zamanDevam1 = true;
		}
		if(level_select.level3 == selected){
			es=30;
			zamanDevam1 = true;
		}
		if(level_select.level4 == selected){
			es=30;
			zamanDevam1 = true;
		}
		if(level_select.level5 == selected){
			es=30;
			zamanDevam1 = true;
		}
		if(level_select.level6 == selected){
			es=50;
			zamanDevam1 = true;
		}
		if(level_select.level7 == selected){
			es=50;
			zamanDevam1 = true;
		}
		if(level_select.level8 == selected){
			es=50;
			zamanDevam1 = true;
		}
		if(level_select.level9 == selected){
			es=50;
			zamanDevam1 = true;
		}
		if(level_select.level10 == selected){
			es=50;
			zamanDevam1 = true;
		}
		if(level_select.level11 == selected)
		{
			es=80;
			zamanDevam1 = true;
		}
		if(level_select.level12 == selected)
		{
			es=80;
			zamanDevam1 = true;
		}
		if(level_select.level13 == selected)
		{
			es=80;
			zamanDevam1 = true;
		}
		if(level_select.level14 == selected)
		{
			es=80;
			zamanDevam1 = true;
		}
		if(level_select.level15 == selected)
		{
			es=100;
			zamanDevam1 = true;
		}
		if(level_select.level16 == selected)
		{
			es=100;
			zamanDevam1 = true;
		}
		if(level_select.level17 == selected)
		{
			es=100;
			zamanDevam1 = true;
		}
		if(level_select.level18 == selected)
		{
			es=100;
			zamanDevam1 = true;
		}
		if(level_select.level19 == selected)
		{
			es=100;
			zamanDevam1 = true;
		}
		if(level_select.level20 == selected)
		{
			es=120;
			zamanDevam1 = true;
		}
		if(level_select.level21 == selected)
		{
			es=120;
			zamanDevam1 = true;
		}
		if(level_select.level22 == selected)
		{
			es=120;
			zamanDevam1 = true;
		}
		if(level_select.level23 == selected)
		{
			es=120;
			zamanDevam1 = true;
		}
		if(level_select.level24 == selected)
		{
			es=120;
			zamanDevam1 = true;
		}
		if(level_select.level25 == selected)
		{
			es=150;
			zamanDevam1 = true;
		}
		if(level_select.level26 == selected)
		{
			es=150;
			zamanDevam1 = true;
		}
		if(level_select.level27 == selected)
		{
			es=150;
			zamanDevam1 = true;
		}
		if(level_select.level28 == selected)
		{
			es=180;
			zamanDevam1 = true;
		}
		if(level_select.level29 == selected)
		{
			es=180;
			zamanDevam1 = true;
		}
		if(level_select.level30 == selected)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level31 == selected)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level32 == selected)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level33 == selected)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level34 == selected)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level35 == selected)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level36 == selected)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level37 == selected)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level38 == selected)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level39 == selected)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level40 == selected)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level41 == selected)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level42 == selected)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level43 == selected)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level44 == selected)
		{
			es=300;
			zamanDevam1 = true;
		}
		if(level_select.level45 == selected)
		{
			es=300;
			zamanDevam1 = true;
		}					
		
	}
	
	// Update is called once per frame
	void Update () {
	bool pause = true;
	if(CSharp1.pause_stop == pause)
	zamanDevam1 = false;
	else
	zamanDevam1 = true;
		
	if(zamanDevam1)
	{
	es -= Time.deltaTime;
	timerStatic = es;
	}
if(es > 0){	
	guiText.text =es.ToString("F0");
	}
	else{
	guiText.text = "0";
	collision_detect.gameOverKontrol2 = true;
	collision_detect.gameOverKontrol = true;
	}
	}
}
