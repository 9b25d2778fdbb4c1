/*
 * Base for WPF commands where subclasses supply CanExecute and Execute; the dispatcher captured at
 * construction lets OnCanExecuteChanged be called from any thread and still reach CommandManager
 * on that dispatcher's thread.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace MLC8000DA
{
  public abstract class Command : ICommand
  {
    readonly Dispatcher _dispatcher;

    protected Command( )
    {
      if ( Application.Current != null )
      {
        _dispatcher = Application.Current.Dispatcher;
      }
      else
      {
        _dispatcher = Dispatcher.CurrentDispatcher;
      }
    }

    /// <summary>
    /// Handlers attach to CommandManager.RequerySuggested, so they fire on every global requery,
    /// not only this command's.
    /// </summary>
    public event EventHandler CanExecuteChanged
    {
      add    { CommandManager.RequerySuggested += value; }
      remove { CommandManager.RequerySuggested -= value; }
    }

    protected virtual void OnCanExecuteChanged( )
    {
      if ( !_dispatcher.CheckAccess( ) )
      {
        _dispatcher.Invoke( new ThreadStart( OnCanExecuteChanged ), DispatcherPriority.Normal );
      }
      else
      {
        CommandManager.InvalidateRequerySuggested( );
      }
    }

    public abstract bool CanExecute( object parameter );

    public abstract void Execute( object parameter );
  }
}
