/*
 * Declares an internal contract for one loaded custom native template ad: its text and image
 * assets by key, their names, and recording of clicks and impressions.
 */
using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
  #region CustomNativeTemplateClient

	internal interface ICustomNativeTemplateClient
	{
    string GetTemplateId();
    byte[] GetImageByteArray(string key);
    List <string> GetAvailableAssetNames();
    string GetText(string key);
    void PerformClick(string assetName);
    void RecordImpression();
	}
  #endregion
}
