/*
 * Pairs a car name with a distance. Sorting orders nodes by ascending distance, and any node ranks
 * after null.
 */
using UnityEngine;
public class NOde : System.IComparable<NOde>  {
	public string carname;
	public double distance;
	public NOde(){
		carname="null";
		distance=0;
	}
	public NOde(string name,double dis)
	
	{
		carname=name;
		distance=dis;
	}


	public int CompareTo (NOde other)
	{
		 if (other == null) {
			return 1;
		}

		return distance.CompareTo(other.distance);
	}
	
	
}
