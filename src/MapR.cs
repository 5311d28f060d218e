using UnityEngine;

public class MapR
{
	public string name;
	public int index;
	public int price;
	public string spriteName;
	public bool isActive;
	public GameObject pref;
	public int playerPosCount;
	public bool[] posPlayerAtUp;
	public bool[] posPlayerMove;

	public void setName(string n){ name = n; }
	public void setIndex(int i){ index = i; }
	public void setPrice(int p){ price = p; }
	public void setSpriteName(string s){ spriteName = s; }
	public void setActive(bool a){ isActive = a; }
	public void setPref(GameObject p){ pref = p; }

	//a map given no move spots may move left and right on every spot
	public void initMap(){
		if(posPlayerMove == null){
			posPlayerMove = new bool[posPlayerAtUp.Length];
			System.Array.Fill(posPlayerMove, true);
		}
	}
}
