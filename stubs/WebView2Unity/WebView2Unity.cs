// Stand-in for the WebView2Unity plugin (an embedded web view on Windows). No view opens here.
using UnityEngine;

namespace WebView2Unity
{
    public class WebView2Unity : MonoBehaviour
    {
        public void LoadUrl(string url, int width, int height) { }
    }
}
