using System.Collections;
using UnityEngine;

public class MapManagerR
{
	//bien luu game raft dang chay
	private GameResR gameRes;
	//bien luu het tat cac maps trong game
	public MapR curUnlockMap;
	public ArrayList maps = new ArrayList();
	
	//bien index luu vi tri map' trong mang maps dang dc chon.
	private int curMapIndex1 = 3;
	public int curMapIndex 
	{
		set 
		{
			curMapIndex1 = value;
		}
		get
		{
			return curMapIndex1;
		}
	}
	
	//bien luu tat ca vi tri cac o map' vuong cua map thap' bien nao true thi player moi dc an vao nut up
	public bool[] posPlayerAtUpMap1 = {false,false,false,false,true,false,false,false,true,
										false,false,false,false,false,false,false,false,
										false,false,false};
	public bool[] posPlayerAtUpMap2 = { true, false, false, false, false, false, false, false, false, 
										false, false, false, false, false, false, false, false, 
										false, false, false };
	/// <summary>
	/// All 20 entries start false, so no spot on this map allows the up button.
	/// </summary>
	public bool[] posPlayerAtUpMap3 = new bool[ 20 ];
	public bool[] posPlayerAtUpMap4 = {false,true,false,false,false,false,false,
											false,false,false,false,false,false,
											true,true,true,true,true,true,true,};
	//bien luu tat ca vi tri cac o map' vuong cua map thap' bien nao true thi player moi dc an vao cac huong trai' phai.
	
	
	public bool[] posPlayerMoveMap1 = { true, true, true, true, true, true, true, true, true, 
										true, true, true, true, true, true, true, true, 
										true, true, true };
	public bool[] posPlayerMoveMap2 = { true, true, true, true, true, true, true, true, true, 
										true, true, true, true, true, true, true, true, 
										true, true, true };
	public bool[] posPlayerMoveMap3 = { true, true, true, true, true, true, true, true, true, 
										true, true, true, true, true, true, true, true, 
										true, true, true };
	public bool[] posPlayerMoveMap4 = { true, true, true, true, true, true, true, true, true, 
										true, true, true, true, true, true, true, true, 
										true, true, true };

    //zombie mode
    public int[] mapMaping = { 9, 10, 7, 8, 5, 6, 11, 12, 13, 14 };

	//khoi tao
	public MapManagerR ()
	{
		InitMaps ();
	}
	
	//tham so set index cur map 
	public void SetCurMapIndex(int cmi){
		curMapIndex = cmi;
	}
	//tham so lay index map dang dung
	public int GetCurMapIndex(){
		
		return curMapIndex;
	}
	
	//tham so `lay map dang dung
	public MapR GetCurMap(){
		// curMapIndex is 1-based here, unlike GetMapByIndex: value 1 returns maps[0], "Storage". A
		// value of 0 or above maps.Count throws.
		return (MapR)maps [curMapIndex -1];
	}
	
	//tham so trong tat ca maps lay' map theo index
	public MapR GetMapByIndex(int index){
		return (MapR)maps [index];
	}
	
	//khoi tao cac map' single va cac thong tin nhu ten, gia, player'POS, trang thai isActive
	public void InitMaps ()
	{
		MapR map1 = new MapR ();
		map1.setName ("Storage");
		map1.setIndex (0);
		map1.setPrice (20000);
		map1.setSpriteName("map1");
		map1.playerPosCount = 9; // so vuong mzx chieu
		map1.setActive (true);
		map1.posPlayerAtUp = posPlayerAtUpMap1;
		map1.posPlayerMove = posPlayerMoveMap1;
		map1.initMap();
		maps.Add(map1);
		
		MapR map2 = new MapR ();
		map2.setName ("Night Action");
		map2.setIndex (1);
		map2.setPrice (20000);
        map2.setSpriteName("map2");
		map2.playerPosCount = 9;
		map2.setActive (true);
		map2.posPlayerAtUp = posPlayerAtUpMap2;
		map2.posPlayerMove = posPlayerMoveMap2;
		map2.initMap();
		maps.Add(map2);
		
		MapR map3 = new MapR ();
		map3.setName ("Emergency");
		map3.setIndex (2);
		map3.setPrice (20000);
		map3.setSpriteName("map3");
		map3.playerPosCount = 4;
		map3.setActive (true);
		map3.posPlayerAtUp = posPlayerAtUpMap3;
		map3.posPlayerMove = posPlayerMoveMap3;
		map3.initMap();
		maps.Add(map3);
		
		MapR map4 = new MapR ();
		map4.setName ("Industrial Park");
		map4.setIndex (3);
		map4.setPrice (21000);
		map4.setSpriteName("map4");
		map4.playerPosCount = 9;
		map4.setActive (true);
		map4.posPlayerAtUp = posPlayerAtUpMap4;
		map4.posPlayerMove = posPlayerMoveMap4;
		map4.initMap();
		maps.Add(map4);

        MapR map5 = new MapR();
        map5.setName("map5");
        map5.setIndex(4);
        map5.setPrice(22000);
        map5.setSpriteName("map3t");
        // Shares the same array object as map2, so a change to either map's climb spots shows in
        // both.
        map5.posPlayerAtUp = posPlayerAtUpMap2;
        map5.initMap();
        maps.Add(map5);

		// Runs from the constructor, so the field's starting value of 3 is always replaced by 1,
		// the first map.
		curMapIndex = 1;
	}
	public void CreateMap(){
		
	}
	public void ClearAllMaps(){
		// Only active objects carrying the tag are found; Destroy takes effect at the end of the
		// frame.
		GameObject[] allMaps = GameObject.FindGameObjectsWithTag("MAP");
		foreach(GameObject map in allMaps){
			Object.Destroy( map.gameObject);
			
		}
	}
	
	public void SetCurUnlockMap(MapR map){
		curUnlockMap = map;
	}
	
	public void UnlockAllMaps(){
		for(int i=0;i<maps.Count;i++){
			((MapR)maps[i]).setActive(true);
		}
	}
	
	public void setMapsRref(GameObject[] mapsO){
		// Element i goes to map i, so mapsO must follow the list order and be no longer than maps.
		for(int i = 0;i<mapsO.Length;i++){
			((MapR)maps[i]).setPref(mapsO[i]);
		}
	}

    public int getZombieModeMap(int level)
    {
        // Levels repeat every 10: level 1 and level 11 both give group 0, so mapMaping[0] 9 plus
        // one returns 10. A level of 0 or below gives a negative remainder and an out-of-range
        // index.
        int mapGroup = (level - 1) % 10;
        return mapMaping[mapGroup]+1;
    }
}
