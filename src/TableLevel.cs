// A level of the levels table.
public class TableLevel {

	public static TableLevel selectedLevel;

	public int ID;

	public enum StarsNumber {
		NONE,
		ONE,
		TWO,
		THREE
	}
}
