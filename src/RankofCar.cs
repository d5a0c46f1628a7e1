/*
 * Works out the player's place each frame from the four static distances. After a finish it also
 * fills othergraphics.carname once with the cars in ascending distance order.
 */
using UnityEngine;
	using System.Collections.Generic;
public class RankofCar : MonoBehaviour {
public double[] carsarray;
public static int pos;
public  List<NOde> allcars;
	public static bool rank;
	public int i;
	public int j;
// Use this for initialization
void Start () {
carsarray=new double[4];
		pos=4;
		rank=false;
		allcars=new List<NOde>();
		i=0;
		j=0;
}

// Update is called once per frame
void Update () {
carsarray[0]=car1dist.distance;
carsarray[1]=car2dist.distance;
carsarray[2]=car3dist.distance;
carsarray[3]=playercar.distance1;
int count=4;
	
// Starts at 4th and moves up one place per opponent the player is ahead of; ahead of two gives 2.
for(int i=0;i<3;i++)
{
	if(carsarray[3]>carsarray[i])
	{count=count-1;}

} 
	pos=count;
// j is never reset, so the ranking is built only once per component lifetime.
if(rank==true && j==0)
	{
	allcars.Add(new NOde("Opponent1",carsarray[0]));
	allcars.Add(new NOde("Opponent2",carsarray[1]));
	allcars.Add(new NOde("Opponent3",carsarray[2]));
	allcars.Add(new NOde("Player",carsarray[3]));

	allcars.Sort();
	
	foreach (NOde nod in allcars) {
		othergraphics.carname[i]=nod.carname;
		i=i+1;
	}
		i=0;
	rank=false;
		j=j+1;
	}
}

}
