/*
 * Stand-in for the Windows calls that DRAVIZA makes from user32.dll and Advapi32.dll (mapped to
 * this library by <dllmap> in src/App.config). The Windows shell and its sign-in are not rebuilt:
 * there is no taskbar here, so FindWindow finds no window and ShowWindow and SystemParametersInfo
 * change nothing. LogonUser checks a name and password against this machine's own accounts.
 */
#include <crypt.h>
#include <shadow.h>
#include <string.h>

int FindWindow(const char *class_name, const char *window_name)
{
    return 0;
}

int ShowWindow(int hwnd, int cmd_show)
{
    return 0;
}

int SystemParametersInfo(int action, int param, void *value, int win_ini)
{
    return 0;
}

/* True only when the password's hash matches the account's entry in /etc/shadow. */
int LogonUser(const char *user_name, const char *domain, const char *password, int logon_type,
              int logon_provider, int *token)
{
    struct spwd *entry = getspnam(user_name);
    if (entry == NULL || entry->sp_pwdp == NULL || entry->sp_pwdp[0] == '\0')
        return 0;
    const char *hash = crypt(password, entry->sp_pwdp);
    return hash != NULL && strcmp(hash, entry->sp_pwdp) == 0;
}
