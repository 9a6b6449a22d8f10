// Stand-in for the host's MVP library: a presenter keeps the view it is given.
namespace MVP
{
    public abstract class BasePresenter<TView>
    {
        protected BasePresenter(TView view)
        {
            this.View = view;
        }

        protected TView View { get; private set; }
    }
}
