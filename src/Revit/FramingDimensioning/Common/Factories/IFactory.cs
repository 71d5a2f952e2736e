namespace SoltaRix.Revit.FramingDimensioning.Common.Factories
{
    public interface IFactory<TResult, TParam>
    {
        TResult Create(TParam param);
    }
}
