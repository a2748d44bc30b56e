/*
 * Turns layout values into pixels using the screen size read once, at construction. "PER" treats
 * the value as a percent of width or height, and "ABS" truncates it to an int.
 */
using UnityEngine;

public class Composition {

	int x, y, w, h;
	int screenW;
	int screenH;

	public Composition(){
		screenW = Screen.width;
		screenH = Screen.height;
	}
	
	public int calcX(float xPer, string type){
		if( type.Equals("PER") ){
			// For example, screenW 1920 and xPer 25 give 1920*25/100 = 480; the cast drops any
			// fraction.
			float temp = screenW * xPer/100;
			x = (int)temp;
		}else if( type.Equals("ABS") ){
			x=(int)xPer;
		}
		// Any type other than "PER" or "ABS" returns the last stored x, which is 0 before the
		// first call.
		return x;
	}
	public int calcY(float yPer, string type){
		if( type.Equals("PER") ){
			float temp = screenH * yPer/100;
			y = (int)temp;
		}else if( type.Equals("ABS") ){
			y=(int)yPer;
		}
		return y;
	}
	
	public int calcW(float wPer, string type){
		if( type.Equals("PER") ){
			float temp = screenW * wPer/100;
			w = (int)temp;
		}else if( type.Equals("ABS") ){
			w=(int)wPer;
		}
		return w;
	}
	public int calcH(float hPer, string type){
		if( type.Equals("PER") ){
			float temp = screenH * hPer/100;
			h = (int)temp;
		}else if( type.Equals("ABS") ){
			h=(int)hPer;
		}
		return h;
	}
	
	void Update () {
	
	}

	void OnGUI(){
	}
}
