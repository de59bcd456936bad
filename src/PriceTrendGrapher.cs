/*
 * Draws the recent price or stock-amount history of one good at the current player's market as GL
 * lines over this camera's image. ShowTrend picks the samples, computes minimum, maximum and
 * midpoint, fills the labels and stores scales in viewport units. OnPostRender, which Unity calls
 * for this camera, redraws from those fields every frame while visible. A Began input on
 * hideButton hides the graph.
 */
using UnityEngine;
using PelsaRel.Statistics;
using PelsaRel;

public class PriceTrendGrapher : MonoBehaviour
{
	public Material lineMaterial;
	public Material lineMaterial2;
	
	public GameObject bkg; 
	public BroadcastCollider hideButton;
	bool isVisible = false;
	
	Market market;
	int valueCount;
	float priceDiff;
	float width;
	float height;
	float widthPerValue;
	float heightPerValue;
	public SpriteText minText;
	public SpriteText maxText;
	public SpriteText avgText;
	
	Vector3 startVertex;
	
	// Use this for initialization
	void Start ()
	{
		HideTrend();
		hideButton.Input +=OnInput;
	}
	
	void OnInput(InputPhase inputPhase,BroadcastCollider bCollider){
		
		if (inputPhase == InputPhase.Began){
			if (isVisible){
				HideTrend();
			}
		}		
		
	}
	int start;
			
	GoodType goodType;	
	int daysCount;
	bool showPrice = false;
	float maxPrice = 0;
	float minPrice = 0;
	float avgPrice = 0;
	Vector3 prevVector;
	public void ShowTrend(GoodType type,int days,bool price){
		showPrice = price;
		isVisible = true;
		bkg.SetActive(true);
		goodType=type;
		PlaceId placeId = Belvilor.Instance.GetCurrentPlayer().CurrentPlaceId;
		market = World.Instance.GetPlace(placeId).Market;
		if (showPrice){
			valueCount = market.priceTrend[goodType].GetCount;
		}else{
			valueCount = market.amountTrend[goodType].GetCount;
		}
		Debug.Log("=========================  "+valueCount);
		
		// daysCount is clamped between zero and the smaller of the sample count and 799; for
		// example, days 1000 with 500 samples gives 500.
		daysCount = (int)Mathf.Clamp((float)days,0,Mathf.Min((float)valueCount,799f));
		
		// With 100 values and 30 days, start is 70 and the samples drawn are indices 70 to 99.
		if (valueCount>daysCount){
			start = valueCount-daysCount;
		}else{
			start = 0;
		}	
		
		maxPrice = 0;
		minPrice = 0;
		
		// Both extremes start from the first drawn sample, so the zero set just above never takes
		// part in the comparison.
		if (showPrice){
			maxPrice = (float) market.priceTrend[goodType].Value(start);
			minPrice = (float) market.priceTrend[goodType].Value(start);
			
			for(int i=start;i<start+daysCount;i++){
				maxPrice = Mathf.Max((float) market.priceTrend[goodType].Value(i),maxPrice);
				minPrice = Mathf.Min((float) market.priceTrend[goodType].Value(i),minPrice);
			}			
		}else{
			maxPrice = (float) market.amountTrend[goodType].Value(start);
			minPrice = (float) market.amountTrend[goodType].Value(start);
			for(int i=start;i<start+daysCount;i++){
				maxPrice = Mathf.Max((float) market.amountTrend[goodType].Value(i),maxPrice);
				minPrice = Mathf.Min((float) market.amountTrend[goodType].Value(i),minPrice);
			}						
		}
		
		
		// The Avg label shows the midpoint of min and max, not a mean of the samples: min 10 and
		// max 30 give 20.
		avgPrice = (minPrice+maxPrice)/2;
		minText.Text = string.Format ("Min: {0}.{1}",Belvilor.GetGold(minPrice),Belvilor.GetSilver(minPrice));
		maxText.Text = string.Format ("Max: {0}.{1}",Belvilor.GetGold(maxPrice),Belvilor.GetSilver(maxPrice));
		avgText.Text = string.Format ("Avg: {0}.{1}",Belvilor.GetGold(avgPrice),Belvilor.GetSilver(avgPrice));
		priceDiff = maxPrice-minPrice;
		
		width = Screen.width;
		height = Screen.height;		
		
		Camera cam = GetComponent<Camera>();
		
		// textSize is the screen-space span of a fixed world offset from the camera; the plot
		// covers twice that span, centred on the screen.
		Vector3 textSize = cam.WorldToScreenPoint(cam.transform.position+new Vector3(1.2f,0.65f,1)) - cam.WorldToScreenPoint(cam.transform.position);
			
		float startX = width /2 - textSize.x;
		float startY = height/2 - textSize.y;
		
		// GL.LoadOrtho maps the screen to 0..1, so the per-sample steps are divided by the screen
		// size. Example: width 1000 and textSize.x 400 give startX 100, an 800-pixel plot and, for
		// 30 days, about 0.0267 per sample.
		widthPerValue = ((width - startX*2)/daysCount)/width;
		// A flat trend (max equal to min) is drawn along the graph's bottom edge.
		heightPerValue = priceDiff > 0 ? ((height-startY*2) / (priceDiff))/height : 0;
		
		// Subtracting minPrice*heightPerValue places a sample equal to the minimum exactly at the
		// bottom margin, startY/height.
		startVertex = new Vector3(startX/width,startY/height-minPrice*heightPerValue,-1);
		
	}
	
	
	public void HideTrend(){
		isVisible = false;
		bkg.SetActive(false);
	}
	
	void OnPostRender() {
		if (!isVisible) {
			return;
		}
		
		GL.PushMatrix();
		lineMaterial.SetPass(0);
		GL.LoadOrtho();
		
		// GL.LINES joins vertices in pairs, so each step emits the previous point again, followed
		// by the new one.
		GL.Begin(GL.LINES);
		if (showPrice){
			// prevVector starts at the first sample, so the i = 0 pair is a zero-length segment
			// and visible segments begin at i = 1.
			prevVector = new Vector3(widthPerValue*0,market.priceTrend[goodType].Value(start)*heightPerValue,0);			
		}else{
			prevVector = new Vector3(widthPerValue*0,market.amountTrend[goodType].Value(start)*heightPerValue,0);						
		}
		
		
		for(int i=0;i<daysCount;i++) {
			GL.Vertex(startVertex+prevVector);
			
			Vector3 newVector = Vector3.zero; 
			if (showPrice){
				newVector = new Vector3(widthPerValue*i,market.priceTrend[goodType].Value(i+start)*heightPerValue,0);
			}else{
				newVector = new Vector3(widthPerValue*i,market.amountTrend[goodType].Value(i+start)*heightPerValue,0);								
			}
			GL.Vertex(startVertex+newVector);
			
			prevVector = newVector;
		}
		

		GL.End();
		GL.PopMatrix();
		GL.PushMatrix();
		// The min, max and avg reference lines use the second material and end at the last
		// sample's x, widthPerValue*(daysCount-1).
		lineMaterial2.SetPass(0);
		GL.LoadOrtho();
		
		GL.Begin(GL.LINES);
		//min
		GL.Vertex(startVertex+new Vector3(widthPerValue*0,minPrice*heightPerValue,0));
		GL.Vertex(startVertex+new Vector3(widthPerValue*(daysCount-1),minPrice*heightPerValue,0));		
		
		//max
		GL.Vertex(startVertex+new Vector3(widthPerValue*0,maxPrice*heightPerValue,0));
		GL.Vertex(startVertex+new Vector3(widthPerValue*(daysCount-1),maxPrice*heightPerValue,0));		
	
		//avg
		GL.Vertex(startVertex+new Vector3(widthPerValue*0,avgPrice*heightPerValue,0));
		GL.Vertex(startVertex+new Vector3(widthPerValue*(daysCount-1),avgPrice*heightPerValue,0));				
		
		GL.End();
		GL.PopMatrix();
	}	
	
}
