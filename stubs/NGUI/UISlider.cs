// Stand-in for NGUI's UISlider (NGUI library, see README): a progress bar the user drags; here it
// keeps its value as the bar does.
public class UISlider : UIProgressBar { }
