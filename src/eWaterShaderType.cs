/// <summary>
/// Selects a water shader variant, with None as the zero value.
/// </summary>
public enum eWaterShaderType
{
    None,
    
    WaterDiffuse,
    WaterHeightmap,
    WaterSimple,
    
};
