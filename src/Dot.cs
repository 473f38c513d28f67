/*
 * A dot's ID, shape and neighbours; AdjacentOf checks the neighbour list by reference.
 */
using System.Collections.Generic;
using UnityEngine;

public class Dot : MonoBehaviour {

	public int ID;
	public Shape shape;
	public List<Dot> adjacentDots = new List<Dot>();

	public bool AdjacentOf (Dot dot) {
		return adjacentDots.Contains(dot);
	}
}
